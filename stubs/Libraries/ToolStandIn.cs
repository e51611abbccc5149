// Stand-in base of the suite's tools (not here): a tool calls the settings-path setter it was handed, then reports its class name and the active document's title.
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace StandIns;

[Transaction(TransactionMode.Manual)]
public abstract class ToolStandIn : IExternalCommand
{
    public bool CheckForLicence { get; set; }

    public Action calledFromCLT { get; set; }

    public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Start(commandData.Application);

    public Result StartExecute(UIApplication uiApp) => Start(uiApp);

    /// <param name="options">What the real tool takes besides; the stand-in has no use for it.</param>
    public Result Start(UIApplication uiApp, Action setSettingsPath = null, params object[] options)
    {
        (setSettingsPath ?? calledFromCLT)?.Invoke();
        return Report(GetType().Name, uiApp);
    }

    public static Result Report(string tool, UIApplication uiApp)
    {
        TaskDialog.Show(tool, uiApp.ActiveUIDocument.Document.Title);
        return Result.Succeeded;
    }
}
