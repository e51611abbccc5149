/*
 * Supplies the images menu: six task actions, each with a localized label, tooltip and packed
 * icon, bound to handlers that start one command against the Revit UIApplication. The rebar
 * handlers pass the injector's SmartAssemblies settings-path setter, and the QR barcode handler
 * passes its SortMark setter instead. RebarImageConfiguration and ImagesSaveLocation take no
 * settings path. A static flag shared by all instances is cleared by the constructor and set by
 * Dispose.
 */
using Ac.Mui;
using TelnoFen.Revit.Documentation.Commands;
using TelnoFen.Revit.Documentation.Menu;
using TelnoFen.Revit.FramingDimensioning.Common.Executors;
using TelnoFen.Revit.FramingDimensioning.Plugin.Providers;
using TelnoFen.Revit.SmartAssemblies.Commands.Rebar;
using TelnoFen.Revit.SortMark.Commands;
using TelnoFen.Wpf.Controls.CustomControls.ToolTips;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;

namespace TelnoFen.Revit.Documentation.UI.ViewModels
{
    class ImagesViewModel : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Shared by every instance. It is true until a constructor stores ignoreDispose, and true
        /// again after Dispose on any instance.
        /// </summary>
        private static bool _disposed = true;
        public string Title { get; set; }

        public static bool Disposed => _disposed;

        public void Dispose()
        {
            _disposed = true;
        }

        /// <summary>
        /// Read only by the handlers that call Start, and stored without a null check.
        /// </summary>
        readonly Core.FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

        /// <summary>
        /// Unlike AssemblyViewsViewModel, this class has no MyOpenAsyncView and no Preload call.
        /// With the default ignoreDispose of false, Disposed reports false until Dispose runs.
        /// </summary>
        public ImagesViewModel(Core.FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;

            // CRLF pairs are removed without a replacement space, so "A\r\nB" becomes "AB".
            Title = Localization.GetString("cImagesMainView").Replace("\r\n", "");

            _disposed = ignoreDispose;
        }

        /// <summary>
        /// Lazily yields six entries in yield order, building new objects on each enumeration. The
        /// third argument is "0" for the four rebar entries, "1" for the QR entry and "2" for the
        /// save-location entry. Only the last entry uses a 16-pixel icon paired with "16".
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {

            yield return new TaskAction(CreateRebarImages, Localization.GetString("CreateRebarImages"), "0", new CustomTooltip(Localization.GetString("CreateRebarImages"), Localization.GetString("CreateRebarImagesTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/6Images/1._Create_Rebar_Images32.png", "32");
            yield return new TaskAction(RebarImageConfiguration, Localization.GetString("RebarImageConfiguration"), "0", new CustomTooltip(Localization.GetString("RebarImageConfiguration"), Localization.GetString("RebarImageConfigurationTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/6Images/2._Rebar_Image_Configuration32.png", "32");
            yield return new TaskAction(RebarImagesForSelected, Localization.GetString("RebarImagesForSelected"), "0", new CustomTooltip(Localization.GetString("RebarImagesForSelected"), Localization.GetString("RebarImagesForSelectedTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/6Images/3._Rebar_Images_For_Selected32.png", "32");
            yield return new TaskAction(RebarImagesByHost, Localization.GetString("RebarImagesByHost"), "0", new CustomTooltip(Localization.GetString("RebarImagesByHost"), Localization.GetString("RebarImagesByHostTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/6Images/4._Rebar_Images_By_Host32.png", "32");
            yield return new TaskAction(QRBarcodeGenerator, Localization.GetString("QRBarcodeGenerator"), "1", new CustomTooltip(Localization.GetString("QRBarcodeGenerator"), Localization.GetString("QRBarcodeGeneratorTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/6Images/5._QD-Barcode_Generator32.png", "32");
            yield return new TaskAction(ImagesSaveLocation, Localization.GetString("ImagesSaveLocation"), "2", new CustomTooltip(Localization.GetString("ImagesSaveLocation"), Localization.GetString("ImagesSaveLocationTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/6Images/6._Images_Save_Location16.png", "16");

        }

        #region Execute Methods

        /// <summary>
        /// A new command per click, given the SmartAssemblies settings-path setter.
        /// </summary>
        public void CreateRebarImages(UIApplication uiApp)
        {
            new cGenerateProjectRebarImages().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        /// <summary>
        /// Uses StartExecute with only the application, so no settings path reaches this command.
        /// </summary>
        public void RebarImageConfiguration(UIApplication uiApp)
        {
            new cRebarImageConfiguration().StartExecute(uiApp);
        }

        public void RebarImagesForSelected(UIApplication uiApp)
        {
            new cGenerateSelectedRebarImage().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void RebarImagesByHost(UIApplication uiApp)
        {
            new cGenerateHostRebarImages().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }
        #endregion

        /// <summary>
        /// The only handler here given SetSortMarkToolSettingsPath rather than the SmartAssemblies
        /// setter.
        /// </summary>
        public void QRBarcodeGenerator(UIApplication uiApp)
        {
            new cQrBarcodeGenerator().Start(uiApp,
             _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath);
        }


        /// <summary>
        /// Creates the ConfigureImagesPaths type nested in cImagesConfigurationFilesLocation and
        /// starts it with the application alone; the injector is not used.
        /// </summary>
        public void ImagesSaveLocation(UIApplication uiApp)
        {
            new cImagesConfigurationFilesLocation.ConfigureImagesPaths().Start(uiApp);
        }

    }
}
