// Stand-ins for the suite's tagging tool SmartTags (not here), on the shared tool stand-in; the linked files' filtering is real.
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using StandIns;

namespace TelnoFen.Revit.SmartTags
{
    public static class SmartTagsInitializer
    {
        public static void PrepareSmartTags(UIApplication uiApp, bool reload)
        {
        }
    }
}

namespace TelnoFen.Revit.SmartTags.QuickMenu
{
    public static class SmartTagsAsyncMainViewVM
    {
        public static void TagElementsInView(UIApplication uiApp) => ToolStandIn.Report(nameof(TagElementsInView), uiApp);

        public static void UpdateTagElementsInView(UIApplication uiApp) => ToolStandIn.Report(nameof(UpdateTagElementsInView), uiApp);
    }
}

namespace TelnoFen.Revit.SmartTags.Commands
{
    public class DeleteTagsInView(bool selectedOnly) : ToolStandIn;

    public class TagSelectedElements : ToolStandIn;

    public static class TagsUpdater
    {
        public static void UpdateTags(UIApplication uiApp, bool selectedOnly) => ToolStandIn.Report(nameof(UpdateTags), uiApp);
    }
}

namespace TelnoFen.Revit.SmartTags.Commands.LinkedFiles
{
    public class LinkedFilesConfig
    {
        /// <summary>The document's link instances whose linked document is loaded.</summary>
        public static IEnumerable<RevitLinkInstance> GetValidLinkedDocumentInstances(Document doc) =>
            new FilteredElementCollector(doc).OfClass(typeof(RevitLinkInstance)).Cast<RevitLinkInstance>()
                .Where(link => link.GetLinkDocument() != null);

        public void ShowDialog(Document doc) =>
            TaskDialog.Show(nameof(LinkedFilesConfig), string.Join(", ", GetValidLinkedDocumentInstances(doc).Select(link => link.GetLinkDocument().Title)));
    }
}
