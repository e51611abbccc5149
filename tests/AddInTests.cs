using System.Reflection;
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelnoFen.Revit.FramingDimensioning.ClassLibrary.Forms.MainMenu;
using TelnoFen.Revit.FramingExtensions4D;
using TelnoFen.Revit.FramingExtensions4D.Classes.Assembly.Manager;
using TelnoFen.Revit.SmartAssemblies.Applications;
using TelnoFen.Revit.SmartAssemblies.Core;
using TelnoFen.Revit.SmartAssemblies.Menu;
using TelnoFen.Revit.SmartAssemblies.TMP;

public class AddInTests
{
    private static readonly string[] DockGroups = ["Create/Modify", "Detail Views", "labelConfiguration", "labelTemplateProjectConfiguration", "labelHelp"];

    private static IExternalCommand Load(string assemblyPath, string className) =>
        (IExternalCommand)Assembly.LoadFrom(assemblyPath).CreateInstance(className);

    [Fact]
    public void StartUpBuildsTheRibbonAndWiresTheAssemblySystemUntilShutdown()
    {
        var application = new UIControlledApplication(new AddInId(Guid.NewGuid()));
        var startUp = new StartUp();

        Assert.Equal(Result.Succeeded, startUp.OnStartup(application));

        Assert.Equal([.. DockGroups, "Documentation"], application.GetRibbonPanels().Select(panel => panel.Name));
        Assert.Equal(["TelnoFen", "SmartAssemblies", "README.md", "TelnoFen Documentation", "TelnoFen Documentation", "en"],
            new[] { "Product", "SubProduct", "HelpURL", "ComponentName", "ComponentDisplayName", "Language" }.Select(AppDomain.CurrentDomain.GetData));
        Assert.Equal(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "TelnoFen/Library") + "\\",
            AppDomain.CurrentDomain.GetData("PelreLiaRevitBidExtentionsH32.LibraryPath"));
        Assert.Equal(AssmeblyUpdater.UpdateAssemblie, SmartAssembliesAssemblyManager.MakeNewAssemblyCallback);
        Assert.Equal(TelnoFen.Revit.SmartAssemblies.Core.Core.RecalculateAssemblie, SmartAssembliesAssemblyManager.RecalculateAssemblyCallback);
        Assert.Equal(PrimarySecondaryAssemlySystemInitalization.SetRecalculateAssemblyData, SmartAssembliesAssemblyManager.SetUiAplication);
        Assert.Equal(PrimarySecondaryAssemlySystemInitalization.GenerateCreateDimensionsCallBack, SmartAssembliesAssemblyManager.GenerateCreateDimensionsCallBack);
        Assert.Same(application.ActiveAddInId, GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS.AddInId);
        Assert.NotNull(application.ControlledApplication.FailuresProcessing);
        Assert.NotNull(application.Idling);

        Assert.Equal(Result.Succeeded, startUp.OnShutdown(application));

        Assert.Null(application.ControlledApplication.FailuresProcessing);
        Assert.Null(application.Idling);
    }

    [Fact]
    public void EachRibbonButtonRunsItsCommandFromItsClassName()
    {
        var application = new UIControlledApplication(new AddInId(Guid.NewGuid()));
        new StartUp().OnStartup(application);

        foreach (var button in application.GetRibbonPanels().SelectMany(panel => panel.GetItems()))
        {
            string message = null;
            var result = Result.Failed;
            string output = Session.Output(() => result = Load(button.AssemblyName, button.ClassName)
                .Execute(new ExternalCommandData { Application = Session.UiApp() }, ref message, new ElementSet()));

            Assert.Equal(Result.Succeeded, result);
            Assert.StartsWith(button.Name.EndsWith("MainView") ? $"Menu: {button.Name}" : $"{button.ItemText}: P", output);
        }
    }

    [Fact]
    public void DockMenuHoldsItsGroupsHelpIncludedAndEachItemLoadsAsACommand()
    {
        DocableMenu menu = new DocableAppLauncher().CreateDocableAplicationMenus(Session.UiApp());

        Assert.Equal(DockGroups, menu.MenuGroups.Select(group => group.Definition.Text));
        Assert.Equal([11, 3, 4, 3, 2], menu.MenuGroups.Select(group => group.MenuItems.Count));
        Assert.Equal(["cEHelp", "cAbout"], menu.MenuGroups.Last().MenuItems.Select(item => item.Text));
        foreach (var item in menu.MenuGroups.SelectMany(group => group.MenuItems))
        {
            string message = null;
            string output = Session.Output(() => Load(item.AssemblyPath, item.ClassName)
                .Execute(new ExternalCommandData { Application = Session.UiApp() }, ref message, new ElementSet()));
            Assert.Equal($"{item.ClassName.Split('.').Last()}: P", output);
        }
    }

    [Fact]
    public void SetRecalculateAssemblyDataKeepsTheLastUiApplicationGiven()
    {
        var uiApp = Session.UiApp();

        PrimarySecondaryAssemlySystemInitalization.SetRecalculateAssemblyData(uiApp);
        PrimarySecondaryAssemlySystemInitalization.SetRecalculateAssemblyData(null);

        Assert.Same(uiApp, CoreStatic.UiAppStatic);
    }

    [Fact]
    public void GenerateCreateDimensionsCallBackIsBoundToTheTransactionGiven()
    {
        var doc = new Document("P");
        var transaction = new Transaction(doc, "Dimensions");

        var callback = PrimarySecondaryAssemlySystemInitalization.GenerateCreateDimensionsCallBack(new(), transaction, doc);

        Assert.Same(transaction, Assert.IsType<AssemblyDimensionManager>(callback.Target)._tr);
    }
}
