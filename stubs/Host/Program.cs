// Stand-in for the add-in's hosts, Revit and the maker's dock app (neither runs here): it loads the add-in from its manifest, starts it,
// prints its ribbon or dock menu, clicks the buttons named on standard input, one line a click, and shuts the add-in down at the end of input.
using System.Reflection;
using System.Xml.Linq;
using Ac.AppApi.v3_0_2.Controllers.Interfaces;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using System.Windows.Forms;

bool dock = args.Contains("--dock");
string manifestPath = Path.GetFullPath(args.FirstOrDefault(arg => arg != "--dock")
    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TelnoFen.Revit.Documentation.addin"));
var manifest = XElement.Load(manifestPath).Element("AddIn");
var addInAssembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(manifestPath), manifest.Element("Assembly").Value));
var application = new UIControlledApplication(new AddInId(new Guid(manifest.Element("AddInId").Value)));
var uiApp = new UIApplication(new UIDocument(new Document("Project1")));
// The user's part, where there is a display for message boxes: each one that opens is printed and closed.
if (Environment.GetEnvironmentVariable("DISPLAY") != null)
{
    Application.Idle += (_, _) =>
    {
        foreach (var form in Application.OpenForms.Cast<Form>().ToList())
        {
            var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
            Console.WriteLine($"[MessageBox] {form.Text}: {text}");
            form.Close();
        }
    };
}
var groups = new List<(string Title, List<(string Name, string Text, string AssemblyPath, string ClassName)> Buttons)>();
Action shutdown;

if (dock)
{
    var dockStartup = addInAssembly.GetType("TelnoFen.Revit.SmartAssemblies.Applications.DockStartupShutDown");
    dockStartup.GetMethod("OnStartup").Invoke(null, [application]);
    Console.WriteLine("Dock app started the add-in");
    var menuCreator = (IDocableMenuCreator)addInAssembly.CreateInstance("TelnoFen.Revit.SmartAssemblies.Menu.DocableAppLauncher");
    foreach (var group in menuCreator.CreateDocableAplicationMenus(uiApp).MenuGroups)
        groups.Add((group.Definition.Text, group.MenuItems.Select(item => (item.Id, item.Text, item.AssemblyPath, item.ClassName)).ToList()));
    shutdown = () =>
    {
        dockStartup.GetMethod("OnShutdown").Invoke(null, [application]);
        Console.WriteLine("Dock app shut the add-in down");
    };
}
else
{
    var addIn = (IExternalApplication)addInAssembly.CreateInstance(manifest.Element("FullClassName").Value);
    var started = addIn.OnStartup(application);
    Console.WriteLine($"OnStartup: {started}");
    if (started != Result.Succeeded)
        return 1;
    foreach (var panel in application.GetRibbonPanels())
        groups.Add((panel.Name, panel.GetItems().Select(button => (button.Name, button.ItemText, button.AssemblyName, button.ClassName)).ToList()));
    shutdown = () => Console.WriteLine($"OnShutdown: {addIn.OnShutdown(application)}");
}

foreach (var group in groups)
{
    Console.WriteLine($"[{group.Title}]");
    foreach (var button in group.Buttons)
        Console.WriteLine($"  {button.Text}  ({button.ClassName})");
}

string line;
while ((line = Console.ReadLine()?.Trim()) != null)
{
    if (line.Length == 0)
        continue;
    var clicked = groups.SelectMany(group => group.Buttons).FirstOrDefault(button => button.Name == line || button.Text == line);
    if (clicked.ClassName is null)
    {
        Console.WriteLine($"No button {line}");
        continue;
    }

    Console.WriteLine($"> {clicked.Text}");
    var command = (IExternalCommand)Assembly.LoadFrom(clicked.AssemblyPath).CreateInstance(clicked.ClassName);
    string message = null;
    Console.WriteLine($"{clicked.Text}: {command.Execute(new ExternalCommandData { Application = uiApp }, ref message, new ElementSet())}");
    application.Idling?.Invoke(uiApp, new IdlingEventArgs());
}

shutdown();
return 0;
