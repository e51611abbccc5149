// Stand-ins for the suite's configuration tools and menu windows (WPF, which does not run here): the tools on the shared tool stand-in, the windows reporting on the console.
using Autodesk.Revit.UI;
using StandIns;
using TelnoFen.Common.Excecutors.Implementations;

namespace TelnoFen.Revit.Documentation.Commands
{
    public class cAssembliesConfiguration : ToolStandIn;

    public class cViewsConfiguration : ToolStandIn;

    public class cTagsConfiguration : ToolStandIn
    {
        public void SetActionExecutor(ActionExecutor actionExecutor)
        {
        }
    }

    public class cRebarImageConfiguration : ToolStandIn;

    public class cDistributeViewsOnSheetConfiguration : ToolStandIn;

    public class cImagesConfigurationFilesLocation
    {
        public class ConfigureImagesPaths : ToolStandIn;
    }
}

namespace TelnoFen.Revit.Documentation.Commands.AddModifyElements
{
    /// <summary>The assembly management window's view model; one is open at a time.</summary>
    public class ManageAssembliesAsyncVM : IDisposable
    {
        private static bool _disposed = true;

        public static bool Disposed => _disposed;

        public ManageAssembliesAsyncVM(UIApplication uiApp) => _disposed = false;

        public void Dispose() => _disposed = true;
    }
}

namespace TelnoFen.Revit.FramingDimensioning.Plugin.Starts
{
    /// <summary>Opens a modeless sub view, which stays open.</summary>
    public class OpenAsyncCollapsableSubView
    {
        public Result Start(UIApplication uiApp, object viewModel)
        {
            Console.WriteLine($"Sub view opened: {viewModel.GetType().Name}");
            return Result.Succeeded;
        }
    }
}

namespace TelnoFen.Common.Excecutors.Implementations
{
    public class ActionExecutor(UIApplication uiApp);
}

namespace TelnoFen.Common.UI
{
    public class ModlessWindowDocumentChangingHelper(UIApplication uiApp) : IDisposable
    {
        public void Dispose()
        {
        }
    }
}

namespace TelnoFen.Wpf.Extensions
{
    public class WpfStylesPreload;
}

namespace TelnoFen.Wpf.Controls
{
    public class Preload;
}
