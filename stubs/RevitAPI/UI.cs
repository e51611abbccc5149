// Stand-in for the Revit API (Autodesk Revit is the host and does not run here): the UI side, with a ribbon that the host program prints and clicks.
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Events
{
    public class IdlingEventArgs : EventArgs;
}

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class ExternalCommandData
    {
        public UIApplication Application { get; set; }
    }

    public class UIDocument(Document document)
    {
        public Document Document { get; } = document;
    }

    public class UIApplication(UIDocument activeUIDocument)
    {
        public UIDocument ActiveUIDocument { get; } = activeUIDocument;
    }

    public class UIControlledApplication(AddInId activeAddInId)
    {
        private readonly List<RibbonPanel> _panels = new();

        public AddInId ActiveAddInId { get; } = activeAddInId;

        public ControlledApplication ControlledApplication { get; } = new();

        public EventHandler<Events.IdlingEventArgs> Idling;

        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            var panel = new RibbonPanel(panelName);
            _panels.Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels() => _panels;
    }

    public class RibbonPanel(string name)
    {
        private readonly List<PushButton> _items = new();

        public string Name { get; } = name;

        public PushButton AddItem(PushButtonData data)
        {
            var button = new PushButton(data);
            _items.Add(button);
            return button;
        }

        public IList<PushButton> GetItems() => _items;
    }

    public class PushButtonData(string name, string text, string assemblyName, string className)
    {
        public string Name { get; } = name;
        public string Text { get; } = text;
        public string AssemblyName { get; } = assemblyName;
        public string ClassName { get; } = className;
    }

    public class PushButton(PushButtonData data)
    {
        public string Name { get; } = data.Name;
        public string ItemText { get; } = data.Text;
        public string AssemblyName { get; } = data.AssemblyName;
        public string ClassName { get; } = data.ClassName;
    }

    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction) => Console.WriteLine($"[TaskDialog] {title}: {mainInstruction}");
    }
}
