using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelnoFen.Revit.Documentation.Core;
using TelnoFen.Revit.Documentation.UI.ViewModels;
using TelnoFen.Revit.FramingDimensioning.Plugin.Starts;

namespace TelnoFen.Revit.Documentation.Menu
{
    // The five menus of the documentation launcher. Each opens its view model when none is open.

    [Transaction(TransactionMode.Manual)]
    public class cViewsMainView : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) =>
            ViewsViewModel.Disposed
                ? new OpenMovableMenuView().Start(commandData.Application, new ViewsViewModel(new FramingSettingsPathsInjector()))
                : Result.Succeeded;
    }

    [Transaction(TransactionMode.Manual)]
    public class cAssemblyViewsMainView : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) =>
            AssemblyViewsViewModel.Disposed
                ? new OpenMovableMenuView().Start(commandData.Application,
                    new AssemblyViewsViewModel(new FramingSettingsPathsInjector()) { MyOpenAsyncView = new OpenAsyncCollapsableSubView() })
                : Result.Succeeded;
    }

    [Transaction(TransactionMode.Manual)]
    public class cNumberingAndTagsMainView : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) =>
            NumberingAndTagsViewModel.Disposed
                ? new OpenMovableMenuView().Start(commandData.Application,
                    new NumberingAndTagsViewModel(commandData.Application, new FramingSettingsPathsInjector()))
                : Result.Succeeded;
    }

    [Transaction(TransactionMode.Manual)]
    public class cImagesMainView : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) =>
            ImagesViewModel.Disposed
                ? new OpenMovableMenuView().Start(commandData.Application, new ImagesViewModel(new FramingSettingsPathsInjector()))
                : Result.Succeeded;
    }

    [Transaction(TransactionMode.Manual)]
    public class cSheetsMainView : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) =>
            SheetsViewModel.Disposed
                ? new OpenMovableMenuView().Start(commandData.Application, new SheetsViewModel(new FramingSettingsPathsInjector()))
                : Result.Succeeded;
    }
}
