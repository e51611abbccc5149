/*
 * Supplies the assembly-views menu as an ordered list of task actions. Each action pairs a
 * localized label, a tooltip and a packed icon with a handler that runs one command against the
 * Revit UIApplication. Most handlers create a fresh command per click and pass it the
 * settings-path setter of the injector given to the constructor. AssembliesConfiguration and
 * Disassemble call StartExecute with the application alone, and ManageAssemblies starts an
 * asynchronous sub-view instead of a command. A static flag, shared by every instance, is cleared
 * by the constructor, set by Dispose and read through Disposed.
 */
using Ac.Mui;
using TelnoFen.Revit.Documentation.Commands;
using TelnoFen.Revit.Documentation.Commands.AddModifyElements;
using TelnoFen.Revit.FramingDimensioning.Common.Executors;
using TelnoFen.Revit.FramingDimensioning.Plugin.Providers;
using TelnoFen.Revit.FramingDimensioning.Plugin.Starts;
using TelnoFen.Revit.SmartAssemblies.Commands;
using TelnoFen.Wpf.Controls.CustomControls.ToolTips;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;

namespace TelnoFen.Revit.Documentation.UI.ViewModels
{
    /// <summary>
    /// CreateTaskActions is implemented explicitly, so it can only be called through an
    /// IMovableMenuViewMainVM reference.
    /// </summary>
    class AssemblyViewsViewModel : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Static, so one flag covers every instance. It is true before any instance exists, the
        /// constructor overwrites it with ignoreDispose, and Dispose sets it back to true. With two
        /// live instances, disposing either one makes Disposed true for both.
        /// </summary>
        private static bool _disposed = true;
        /// <summary>
        /// The constructor never sets this. It must be assigned before ManageAssemblies can start
        /// the management view.
        /// </summary>
        public OpenAsyncCollapsableSubView MyOpenAsyncView { get; set; }
        public string Title { get; set; }

        public static bool Disposed => _disposed;

        public void Dispose()
        {
            // Only the shared flag changes; the injector and MyOpenAsyncView references are left
            // as they are.
            _disposed = true;
        }

        /// <summary>
        /// Kept for the lifetime of the view model and read only by handlers that call Start. It is
        /// stored without a null check.
        /// </summary>
        readonly Core.FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

        /// <summary>
        /// With the default ignoreDispose of false, Disposed reports false from here until some
        /// Dispose runs. Passing true leaves Disposed true after construction.
        /// </summary>
        public AssemblyViewsViewModel(Core.FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;

            // Removing CRLF pairs joins a multi-line resource into one line without adding a
            // space, so "A\r\nB" becomes "AB". A lone "\n" is left in place.
            Title = Localization.GetString("cAssemblyViewsMainView").Replace("\r\n", "");
            
            _disposed = ignoreDispose;

            // The new object is discarded, so only its constructor's side effects matter. It runs
            // again on every construction of this view model.
            new TelnoFen.Wpf.Controls.Preload();
        }

        /// <summary>
        /// This is an iterator, so nothing is built until the caller enumerates, and each
        /// enumeration creates new TaskAction and CustomTooltip objects. Entries come out in yield
        /// order. Each entry uses one resource key for the label and tooltip title, and that key
        /// plus "Tooltip" for the tooltip body.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            // The first two entries and ManageAssemblies use 32-pixel icons, so they are paired with
            // "32"; the rest use 16-pixel icons with "16".
            yield return new TaskAction(CreateAssemblies, Localization.GetString("CreateAssemblies"), "0", new CustomTooltip(Localization.GetString("CreateAssemblies"), Localization.GetString("CreateAssembliesTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/1._Create_Assemblies32.png", "32"
                );

            yield return new TaskAction(AssembliesConfiguration, Localization.GetString("AssembliesConfiguration"), "0", new CustomTooltip(Localization.GetString("AssembliesConfiguration"), Localization.GetString("AssembliesConfigurationTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/2._Assemblies_Configuration32.png", "32"
                );

            yield return new TaskAction(UpdateAssemblies, Localization.GetString("UpdateAssemblies"), "0", new CustomTooltip(Localization.GetString("UpdateAssemblies"), Localization.GetString("UpdateAssembliesTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/3.Update_Assemblies16.png", "16"
                );

            // Reuses the UpdateAssemblies icon, so these two entries differ only in label, tooltip
            // and handler.
            yield return new TaskAction(UpdateAssembliesPartially, Localization.GetString("UpdateAssembliesPartially"), "0", new CustomTooltip(Localization.GetString("UpdateAssembliesPartially"), Localization.GetString("UpdateAssembliesPartiallyTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/3.Update_Assemblies16.png", "16"
                );


            yield return new TaskAction(UpdateBySDC, Localization.GetString("UpdateBySDC"), "0", new CustomTooltip(Localization.GetString("UpdateBySDC"), Localization.GetString("UpdateBySDCTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/4._Update_by_Configuration16.png", "16"
                );            

            yield return new TaskAction(RecalculateAssemblies, Localization.GetString("RecalculateAssemblies"), "0", new CustomTooltip(Localization.GetString("RecalculateAssemblies"), Localization.GetString("RecalculateAssembliesTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/5._Recalcualte_Assemblies16.png", "16"
                );

            yield return new TaskAction(AutoCreateAssemblies, Localization.GetString("AutoCreateAssemblies"), "0", new CustomTooltip(Localization.GetString("AutoCreateAssemblies"), Localization.GetString("AutoCreateAssembliesTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/6._Auto_Create_Assemblies16.png", "16"
                );

            // The one entry whose handler starts a sub-view rather than a command.
            yield return new TaskAction(ManageAssemblies, Localization.GetString("ManageAssemblies"), "0", new CustomTooltip(Localization.GetString("ManageAssemblies"), Localization.GetString("ManageAssembliesTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/7._Manage_Assemblies32.png", "32"
                );

            yield return new TaskAction(ModifySDCByInstance, Localization.GetString("ModifySDCByInstance"), "0", new CustomTooltip(Localization.GetString("ModifySDCByInstance"), Localization.GetString("ModifySDCByInstanceTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/8._Modify_Configuration_By_Instance16.png", "16"
                );

            yield return new TaskAction(SaveSDCFromAssembly, Localization.GetString("SaveSDCFromAssembly"), "0", new CustomTooltip(Localization.GetString("SaveSDCFromAssembly"), Localization.GetString("SaveSDCFromAssemblyTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/9._Save_Configuration_From_Assembly16.png", "16"
                );

            yield return new TaskAction(EditConfiguration, Localization.GetString("EditConfiguration"), "0", new CustomTooltip(Localization.GetString("EditConfiguration"), Localization.GetString("EditConfigurationTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/10._Edit_Configuration16.png", "16"
                );

            yield return new TaskAction(ChangeConfiguration, Localization.GetString("ChangeConfiguration"), "0", new CustomTooltip(Localization.GetString("ChangeConfiguration"), Localization.GetString("ChangeConfigurationTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/11._Change_Configuration16.png", "16"
                );

            yield return new TaskAction(Disassemble, Localization.GetString("Disassemble"), "0", new CustomTooltip(Localization.GetString("Disassemble"), Localization.GetString("DisassembleTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/12._Disasseble16.png", "16"
                );

            yield return new TaskAction(OpenSheetForSelectedAssembly, Localization.GetString("OpenSheetForSelectedAssembly"), "0", new CustomTooltip(Localization.GetString("OpenSheetForSelectedAssembly"), Localization.GetString("OpenSheetForSelectedAssemblyTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/13._Open_Sheet_For_Selected_Assembly16.png", "16"
                );

             // From here the third argument changes from "0", used by the fourteen entries above,
             // to "1" for the last four.
             yield return new TaskAction(cTemplateProjectLocation, Localization.GetString("cTemplateProjectLocation"), "1", new CustomTooltip(Localization.GetString("cTemplateProjectLocation"), Localization.GetString("cTemplateProjectLocationTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/14._Template_Project_Location16.png", "16"
                );

            yield return new TaskAction(cTransferStandards, Localization.GetString("cTransferStandards"), "1", new CustomTooltip(Localization.GetString("cTransferStandards"), Localization.GetString("cTransferStandardsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/15._Transfer_Project_Standards_From_Template_Project16.png", "16"
                );

            yield return new TaskAction(cTransferAnnotations, Localization.GetString("cTransferAnnotations"), "1", new CustomTooltip(Localization.GetString("cTransferAnnotations"), Localization.GetString("cTransferAnnotationsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/16._Transfer_Annotations16.png", "16"
                );

            // This entry's handler runs cShowToolConfig, not a command whose name matches the key.
            yield return new TaskAction(cDynamicAssembliesUpdate, Localization.GetString("cDynamicAssembliesUpdate"), "1", new CustomTooltip(Localization.GetString("cDynamicAssembliesUpdate"), Localization.GetString("cDynamicAssembliesUpdateTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/2AssemblyViews/17._Dynamic_Assemblies_Update16.png", "16"
                );
        }






        /// <summary>
        /// Each click builds a new command and passes the injector's
        /// SetSmartAssembliesToolSettingsPath member, so no command object carries over between
        /// clicks.
        /// </summary>
        public void CreateAssemblies(UIApplication uiApp)
        {
            new cCreateAssembly().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        /// <summary>
        /// Unlike most handlers, this one uses StartExecute with the application alone and receives
        /// no settings path.
        /// </summary>
        public void AssembliesConfiguration(UIApplication uiApp)
        {
            new cAssembliesConfiguration().StartExecute(uiApp);
        }



        public void UpdateAssemblies(UIApplication uiApp)
        {
            new cUpdateAssembly().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void UpdateAssembliesPartially(UIApplication uiApp)
        {
            new cUpdateAssembliesPartially().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        /// <summary>
        /// The SDC handlers (UpdateBySDC, ModifySDCByInstance, SaveSDCFromAssembly) pass the same
        /// SmartAssemblies settings path as the other assembly commands.
        /// </summary>
        public void UpdateBySDC(UIApplication uiApp)
        {
            new cUpdateByDefaultConfiguration().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        public void RecalculateAssemblies(UIApplication uiApp)
        {
            new cUpdateRecalculate().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void AutoCreateAssemblies(UIApplication uiApp)
        {
            new cAutoCreateAssembly().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        /// <summary>
        /// A new management view model is created and handed to the sub-view only when
        /// ManageAssembliesAsyncVM.Disposed is true. While that flag is false, the click does
        /// nothing and shows no message.
        /// </summary>
        public void ManageAssemblies(UIApplication uiApp)
        {
            if (ManageAssembliesAsyncVM.Disposed)
            {
                ManageAssembliesAsyncVM managementVM = new(uiApp);
                // MyOpenAsyncView is set by the creator of this view model.
                MyOpenAsyncView.Start(uiApp, managementVM);
            }
        }

        public void ModifySDCByInstance(UIApplication uiApp)
        {
            new cModifyByInstance().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        public void SaveSDCFromAssembly(UIApplication uiApp)
        {
            new cSaveConfigurationFromAssembly().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        public void EditConfiguration(UIApplication uiApp)
        {
            new cOpenAssInstanceConfig().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        public void ChangeConfiguration(UIApplication uiApp)
        {
            new cChangeWDCTo().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        /// <summary>
        /// Runs through StartExecute with no settings path, as AssembliesConfiguration does.
        /// </summary>
        public void Disassemble(UIApplication uiApp)
        {
            new cDissasemble().StartExecute(uiApp);
        }

        public void OpenSheetForSelectedAssembly(UIApplication uiApp)
        {
            new cOpenAssemblySheetView().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }


        /// <summary>
        /// The four handlers whose names start with "c" back the entries yielded with "1". They
        /// pass the same SmartAssemblies settings path as the rest.
        /// </summary>
        public void cTemplateProjectLocation(UIApplication uiApp)
        {
            new cRevitTemplateFilePathConfiguration().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void cTransferStandards(UIApplication uiApp)
        {
            new cTransferProjectStandarts().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }


        public void cTransferAnnotations(UIApplication uiApp)
        {
            new cLoadAnnotationSymbols().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void cDynamicAssembliesUpdate(UIApplication uiApp)
        {
            new cShowToolConfig().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }


    }
}
