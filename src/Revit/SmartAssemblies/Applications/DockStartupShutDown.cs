/*
 * Wires the assembly-management system into Revit at startup and unhooks it at shutdown.
 * DockStartupShutDown forwards both lifecycle calls to PrimarySecondaryAssemlySystemInitalization.
 * That class first sets app-domain values, then in Init installs delegates on
 * SmartAssembliesAssemblyManager, registers a failure definition, subscribes FailuresProcessing
 * and Idling handlers and stores per-add-in settings in GLOBAL_STATE. The delegates are static, so
 * they stay in place for the session; SetUiAplication lets later callers hand over a
 * UIApplication, which is kept in CoreStatic.UiAppStatic. Shutdown removes the same two handlers
 * and unregisters the modified-assembly updater.
 */
using Autodesk.Revit.UI;
using Ac.Mui;
using TelnoFen.Revit.Documentation;
using TelnoFen.Revit.Extentions.Utilities;
using TelnoFen.Revit.FramingDimensioning.ClassLibrary.Forms.MainMenu;
using TelnoFen.Revit.FramingDimensioning.DataAccess.Repositories;
using TelnoFen.Revit.FramingExtensions4D;
using TelnoFen.Revit.FramingExtensions4D.Classes.Assembly.CreateUpdate.DynamicUpdate;
using TelnoFen.Revit.FramingExtensions4D.Classes.Assembly.Manager;
using TelnoFen.Revit.FramingExtensions4D.Classes.WorkShop.Managers.xx;
using TelnoFen.Revit.SmartAssemblies.Commands;
using TelnoFen.Revit.SmartAssemblies.Core;
using TelnoFen.Revit.SmartAssemblies.Properties;
using TelnoFen.Revit.SmartAssemblies.TMP;
using TelnoFen.Utilities.AppDomainUtils;

namespace TelnoFen.Revit.SmartAssemblies.Applications;

/// <summary>
/// Both methods only forward to the initializer; StartUp makes these same two calls from its own
/// lifecycle methods.
/// </summary>
public class DockStartupShutDown
{
    /// <summary>
    /// Called when the Module is loaded the first time, do any initialization that only needs to happen once
    /// </summary>
    public static void OnStartup(UIControlledApplication application)
    {
        PrimarySecondaryAssemlySystemInitalization.InitPrimarySecondaryAssemblySystem(application);
    }

    /// <summary>
    /// Called when Revit is exiting
    /// </summary>
    public static void OnShutdown(UIControlledApplication application)
    {
        PrimarySecondaryAssemlySystemInitalization.OnAppShutDown(application);
    }
}

/// <summary>
/// Init assembly managment system.
/// </summary>
public static class PrimarySecondaryAssemlySystemInitalization
{
    /// <summary>
    /// Any exception from the app-domain setup or from Init is caught and dropped, so Revit startup
    /// continues; an exception part way through skips every step after it, including the event
    /// subscriptions in Init.
    /// </summary>
    public static void InitPrimarySecondaryAssemblySystem(UIControlledApplication application)
    {
        try
        {
            ConfigAppDomain.InitAppDomain(Localization.Language, Resources.ApplicationData_ProductH32, Resources.ApplicationData_SubProductH32, cEHelp.GetHelpURL(), CurrentComponent.Component.DisplayName);
            // Component name and display name are both taken from the same DisplayName value.
            ConfigAppDomain.SetComponentName(CurrentComponent.Component.DisplayName);
            ConfigAppDomain.SetComponentDisplayName(CurrentComponent.Component.DisplayName);



            Init(application);
        }
        catch { }
    }


    public static void Init(UIControlledApplication application)
    {
        // Passing null installs the callbacks without storing a UIApplication, since
        // SetRecalculateAssemblyData ignores null; at this point only a UIControlledApplication is
        // at hand.
        SetUpdateAssemblyCallbacks(null);

        #region Update Sceen
        // The failure definition is created before the FailuresProcessing handler that works with
        // assembly-change warnings is attached.
        SmartAssembliesResolveCantChangeAssemblyFailure.CreateFailureDefinition();
        application.ControlledApplication.FailuresProcessing +=
            SmartAssembliesDisallowAssemblyChangeFailureEvent.CheckWarnings;
        application.Idling += SmartAssembliesModifiedUpdater.IdleUpdate;
        // Keyed by this add-in's ActiveAddInId, the same id passed to UnregisterUpdater at
        // shutdown.
        GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS = new SmartAssembliesAddinInfo(application.ActiveAddInId);

        #endregion
    }

    public static void SetUpdateAssemblyCallbacks(UIApplication uiApp)
    {
        // Stores the installed library folder plus a trailing backslash under a fixed app-domain
        // key; the ?. passes null to GetInstalledLibraryLocation when no InstalledComponent is
        // present.
        ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsH32.LibraryPath", LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent?.LibraryLocation) + "\\");

        // Each assignment replaces whatever delegate the manager held before, so calling this
        // method again simply re-points the manager to the same methods.
        SmartAssembliesAssemblyManager.MakeNewAssemblyCallback = AssmeblyUpdater.UpdateAssemblie;
        SmartAssembliesAssemblyManager.RecalculateAssemblyCallback = Core.Core.RecalculateAssemblie;
        SmartAssembliesAssemblyManager.SetUiAplication = SetRecalculateAssemblyData;
        SmartAssembliesAssemblyManager.GenerateCreateDimensionsCallBack = GenerateCreateDimensionsCallBack;

        // Runs after the delegates are set; with a non-null uiApp it also refreshes the stored
        // UIApplication.
        SetRecalculateAssemblyData(uiApp);
    }

    /// <summary>
    /// Builds a parameter provider from doc, creates an AssemblyDimensionManager with it and the
    /// given transaction, and returns that manager's CreateDimensionsAndTags as the action.
    /// </summary>
    public static Action<DefaultWorkShopmanager, List<Autodesk.Revit.DB.Element>, Autodesk.Revit.DB.Element, List<Autodesk.Revit.DB.View>, Autodesk.Revit.DB.AssemblyInstance, bool, bool> GenerateCreateDimensionsCallBack(List<FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM> dimensionConfigs, Autodesk.Revit.DB.Transaction tr, Autodesk.Revit.DB.Document doc)
    {
        var provider = SmartDimensionsAvailableParametersProvider.Create(doc);

        AssemblyDimensionManager manager = new AssemblyDimensionManager(provider)
        {
            _tr = tr
        };

        // The returned delegate keeps the manager alive, so the transaction passed in here is the
        // one in use whenever the action is invoked later.
        return manager.CreateDimensionsAndTags;
    }

    public static void SetRecalculateAssemblyData(UIApplication uiApp)
    {
        // A null uiApp leaves any previously stored instance in place.
        if (uiApp != null)
            CoreStatic.UiAppStatic = uiApp;
    }


    /// <summary>
    /// Handlers are removed through the same method references Init added; exceptions are caught
    /// and ignored so Revit shutdown goes on.
    /// </summary>
    public static void OnAppShutDown(UIControlledApplication application)
    {
        try
        {
            #region Update screen

            application.ControlledApplication.FailuresProcessing -=
                        SmartAssembliesDisallowAssemblyChangeFailureEvent.CheckWarnings;
            application.Idling -= SmartAssembliesModifiedUpdater.IdleUpdate;
            // Uses the same ActiveAddInId that was passed to SmartAssembliesAddinInfo during Init.
            SmartAssembliesModifiedUpdater.UnregisterUpdater(application.ActiveAddInId);
            #endregion
        }
        catch { }
    }


}
