using System.Collections;
using System.Resources;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelnoFen.Revit.Documentation;
using TelnoFen.Revit.Documentation.Commands.AddModifyElements;
using TelnoFen.Revit.Documentation.Core;
using TelnoFen.Revit.Documentation.Menu;
using TelnoFen.Revit.Documentation.UI.ViewModels;
using TelnoFen.Revit.FramingDimensioning.Plugin.Providers;
using TelnoFen.Revit.FramingDimensioning.Plugin.Starts;

public class MenuTests
{
    private static readonly string SettingsRoot = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "TelnoFen/Library/Settings/");

    /// <summary>The names of the built add-in's WPF resources, in lower case as they are stored.</summary>
    private static readonly HashSet<string> AddInResources = ReadAddInResources();

    private static HashSet<string> ReadAddInResources()
    {
        var addIn = typeof(ViewsViewModel).Assembly;
        using var reader = new ResourceReader(addIn.GetManifestResourceStream(addIn.GetName().Name + ".g.resources"));
        return new HashSet<string>(reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key));
    }

    /// <summary>Fails unless the image that the pack URI names is a resource of the add-in.</summary>
    private static void AssertIsAddInResource(string uri) =>
        Assert.Contains(uri.Substring(uri.IndexOf(";component/") + ";component/".Length).ToLowerInvariant(), AddInResources);

    /// <summary>
    /// Each entry as "text group report folder": what running it reported, and the tool settings
    /// folder it published ("-" for none).
    /// </summary>
    private static List<string> RunEachEntry(IMovableMenuViewMainVM menu, UIApplication uiApp = null)
    {
        var entries = new List<string>();
        foreach (var action in menu.CreateTaskActions())
        {
            AssertIsAddInResource(action.Icon);
            if (action.Tooltip.Image != null)
                AssertIsAddInResource(action.Tooltip.Image);
            AppDomain.CurrentDomain.SetData(FramingSettingsPathsInjector.ToolSettingsPathKey, null);
            string report = Session.Output(() => action.Action(uiApp ?? Session.UiApp()));
            var published = (string)AppDomain.CurrentDomain.GetData(FramingSettingsPathsInjector.ToolSettingsPathKey);
            entries.Add($"{action.Text} {action.Group} {report} {published?.Replace(SettingsRoot, "") ?? "-"}");
        }
        return entries;
    }

    [Fact]
    public void ViewsMenuRunsTheViewTools()
    {
        using var menu = new ViewsViewModel(new FramingSettingsPathsInjector());

        Assert.Equal([
            "CreateSingleElementViews 0 SmartViewsGenerate: P SmartViews",
            "CreateMultiElementViews 0 SmartViewsGenerate: P SmartViews",
            "ViewsConfiguration 0 cViewsConfiguration: P -",
            "UpdateSingleElementViews 0 SmartViewsUpdate: P SmartViews",
            "UpdateMultiElementViews 0 SmartViewsUpdate: P SmartViews",
            "DeleteSingleElementViews 0 cDeleteViews: P SmartViews"], RunEachEntry(menu));
    }

    [Fact]
    public void AssemblyViewsMenuRunsTheAssemblyTools()
    {
        CloseManageAssemblies();
        using var menu = new AssemblyViewsViewModel(new FramingSettingsPathsInjector()) { MyOpenAsyncView = new OpenAsyncCollapsableSubView() };

        Assert.Equal([
            "CreateAssemblies 0 cCreateAssembly: P SmartAssemblies",
            "AssembliesConfiguration 0 cAssembliesConfiguration: P -",
            "UpdateAssemblies 0 cUpdateAssembly: P SmartAssemblies",
            "UpdateAssembliesPartially 0 cUpdateAssembliesPartially: P SmartAssemblies",
            "UpdateBySDC 0 cUpdateByDefaultConfiguration: P SmartAssemblies",
            "RecalculateAssemblies 0 cUpdateRecalculate: P SmartAssemblies",
            "AutoCreateAssemblies 0 cAutoCreateAssembly: P SmartAssemblies",
            "ManageAssemblies 0 Sub view opened: ManageAssembliesAsyncVM -",
            "ModifySDCByInstance 0 cModifyByInstance: P SmartAssemblies",
            "SaveSDCFromAssembly 0 cSaveConfigurationFromAssembly: P SmartAssemblies",
            "EditConfiguration 0 cOpenAssInstanceConfig: P SmartAssemblies",
            "ChangeConfiguration 0 cChangeWDCTo: P SmartAssemblies",
            "Disassemble 0 cDissasemble: P -",
            "OpenSheetForSelectedAssembly 0 cOpenAssemblySheetView: P SmartAssemblies",
            "cTemplateProjectLocation 1 cRevitTemplateFilePathConfiguration: P SmartAssemblies",
            "cTransferStandards 1 cTransferProjectStandarts: P SmartAssemblies",
            "cTransferAnnotations 1 cLoadAnnotationSymbols: P SmartAssemblies",
            "cDynamicAssembliesUpdate 1 cShowToolConfig: P SmartAssemblies"], RunEachEntry(menu));
    }

    /// <summary>Marks the one management view as closed, as closing its window does.</summary>
    private static void CloseManageAssemblies() => new ManageAssembliesAsyncVM(null).Dispose();

    [Fact]
    public void ManageAssembliesOpensItsSubViewOnceWhileItIsOpen()
    {
        CloseManageAssemblies();
        string message = null;
        var data = new ExternalCommandData { Application = Session.UiApp() };

        string output = Session.Output(() => new cAssemblyViewsMainView().Execute(data, ref message, new ElementSet()), "8\n8\n\n");

        Assert.Single(output.Split('\n'), line => line.StartsWith("Sub view opened: ManageAssembliesAsyncVM"));
        CloseManageAssemblies();
    }

    [Fact]
    public void NumberingAndTagsMenuRunsTheNumberingAndTaggingTools()
    {
        var uiApp = Session.UiApp();
        using var menu = new NumberingAndTagsViewModel(uiApp, new FramingSettingsPathsInjector());

        Assert.Equal([
            "GridNumbering 1 cSortGrids: P SortMark",
            "ElementNumbering 2 cSortElements: P SortMark",
            "BatchNumbering 2 cElementsBatchNumberingSetup: P SortMark",
            "ElementMarkOneByOne 2 cSortElementsByMarkOneByOne: P SortMark",
            "ClearPreviousSortingDataFromElements 2 cClearPreviousSortDataFromElements: P SortMark",
            "AutoFillElevations 3 cCalculateElevations: P SortMark",
            "AutoFillCoordinates 3 cCalculateCoordinates: P SortMark",
            "AutoFillDoorSwingDirection 3 cWriteSwingDirection: P SortMark",
            "AutoFillFlipMirrorOrientation 3 cWriteHandFlipOrientation: P SortMark",
            "AutoFillOrientation 3 cWriteOrientation: P SortMark",
            "TagElements 4 TagElementsInView: P SmartViews",
            "TagConfiguration 4 cTagsConfiguration: P SmartViews",
            "ChangeUpdateTagsinView 4 UpdateTagElementsInView: P SmartViews",
            "DeleteTagsInView 4 DeleteTagsInView: P SmartViews",
            "TagSelectedElements 4 TagSelectedElements: P SmartViews",
            "UpdateSelectedTags 4 UpdateTags: P SmartViews",
            "DeleteSelectedTags 4 DeleteTagsInView: P SmartViews"], RunEachEntry(menu, uiApp));
    }

    [Fact]
    public void LinkedFilesEntryAppearsOnlyWhenALinkIsLoaded()
    {
        var doc = new Document("P");
        doc.Elements.Add(new RevitLinkInstance());
        var uiApp = Session.UiApp(doc);
        using var menu = new NumberingAndTagsViewModel(uiApp, new FramingSettingsPathsInjector());
        IMovableMenuViewMainVM entries = menu;

        Assert.DoesNotContain(entries.CreateTaskActions(), action => action.Text == "ActiveLinkedFilesSettings");

        doc.Elements.Add(new RevitLinkInstance(new Document("Structure")));

        Assert.Equal("ActiveLinkedFilesSettings 5 LinkedFilesConfig: Structure -", RunEachEntry(menu, uiApp).Last());
    }

    [Fact]
    public void TooltipImagesSwitchToTheRussianFilesForARussianPackage()
    {
        var uiApp = Session.UiApp();
        using var menu = new NumberingAndTagsViewModel(uiApp, new FramingSettingsPathsInjector());
        IMovableMenuViewMainVM entries = menu;
        string language = CurrentPackage.InstalledPackage.Language;
        try
        {
            CurrentPackage.InstalledPackage.Language = "ru";
            var images = entries.CreateTaskActions().Select(action => action.Tooltip.Image).Where(image => image != null).ToList();

            Assert.Equal(["Sort_GridsRU", "Element_Numbering", "Sort_Mark_Z", "Sort_Mark_XY", "Swing_DirectionRU", "FlipMirror_OrientationRU", "OrientationRU"], images.Select(Path.GetFileNameWithoutExtension));
            images.ForEach(AssertIsAddInResource);
        }
        finally
        {
            CurrentPackage.InstalledPackage.Language = language;
        }
    }

    [Fact]
    public void ImagesMenuRunsTheImageTools()
    {
        using var menu = new ImagesViewModel(new FramingSettingsPathsInjector());

        Assert.Equal([
            "CreateRebarImages 0 cGenerateProjectRebarImages: P SmartAssemblies",
            "RebarImageConfiguration 0 cRebarImageConfiguration: P -",
            "RebarImagesForSelected 0 cGenerateSelectedRebarImage: P SmartAssemblies",
            "RebarImagesByHost 0 cGenerateHostRebarImages: P SmartAssemblies",
            "QRBarcodeGenerator 1 cQrBarcodeGenerator: P SortMark",
            "ImagesSaveLocation 2 ConfigureImagesPaths: P -"], RunEachEntry(menu));
    }

    [Fact]
    public void SheetsMenuRunsTheSheetTools()
    {
        using var menu = new SheetsViewModel(new FramingSettingsPathsInjector());

        Assert.Equal([
            "CreateSharedParameters 0 CommandCreateParameters: P SmartSheets",
            "ManageSheets 0 cManageSheets: P SmartSheets",
            "ManageViewports 0 cViewports: P SmartSheets",
            "DistributeViewsOnSheet 1 cPlaceSheet: P Common",
            "DistributeViewsOnSheetConfiguration 1 cDistributeViewsOnSheetConfiguration: P -"], RunEachEntry(menu));
    }

    [Fact]
    public void MenuCommandOpensItsMenuOnlyWhenNoneIsOpenAndRunsTheEntriesChosen()
    {
        string message = null;
        var data = new ExternalCommandData { Application = Session.UiApp() };

        string output = Session.Output(() => new cSheetsMainView().Execute(data, ref message, new ElementSet()), "2\n9\n\n4\n");

        Assert.Equal([
            "Menu: cSheetsMainView",
            "  1. CreateSharedParameters [group 0] CreateSharedParametersTooltip",
            "  2. ManageSheets [group 0] ManageSheetsTooltip",
            "  3. ManageViewports [group 0] ManageViewportsTooltip",
            "  4. DistributeViewsOnSheet [group 1] DistributeViewsOnSheetTooltip",
            "  5. DistributeViewsOnSheetConfiguration [group 1] DistributeViewsOnSheetConfigurationTooltip",
            "cManageSheets: P",
            "No entry 9",
            "Menu closed: cSheetsMainView"], output.Split('\n').Select(line => line.TrimEnd('\r')));
        Assert.True(SheetsViewModel.Disposed);

        using (new SheetsViewModel(new FramingSettingsPathsInjector()))
            Assert.Empty(Session.Output(() => new cSheetsMainView().Execute(data, ref message, new ElementSet()), "1\n"));
    }
}
