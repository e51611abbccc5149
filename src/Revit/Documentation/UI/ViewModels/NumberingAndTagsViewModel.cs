/*
 * Builds the Numbering and Tags quick menu for a Revit session. A view model exposes a localized
 * title and a lazily produced list of task actions, and each action binds a localized label, a
 * group key, a tooltip and an icon to one of this class's public handlers. Each handler takes the
 * UIApplication from its caller and hands off to an external command. Before that, it points the
 * tool at its settings: the sort-mark settings path for the numbering and auto-fill handlers, or
 * the smart-views path for the tag handlers. The constructor creates one action executor and one
 * document-changing helper that the commands needing them share, and Dispose releases the helper.
 * Disposal state lives in a static flag, so every instance of the class shares it.
 */
using Ac.Mui;
using TelnoFen.Common.Excecutors.Implementations;
using TelnoFen.Common.UI;
using TelnoFen.Revit.Documentation.Core;
using TelnoFen.Revit.FramingDimensioning.Common.Executors;
using TelnoFen.Revit.FramingDimensioning.Plugin.Providers;
using TelnoFen.Revit.SmartTags.Commands.LinkedFiles;
using TelnoFen.Wpf.Controls.CustomControls.ToolTips;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelnoFen.Revit.Documentation.UI.ViewModels
{
  /// <summary>
  /// Serves as the main view model of a movable menu. Callers read Title, enumerate
  /// CreateTaskActions to build the buttons, and call Dispose when the menu closes.
  /// </summary>
  internal class NumberingAndTagsViewModel : IMovableMenuViewMainVM, IDisposable
  {
    /// <summary>
    /// Supplies the two settings-path setters that the handlers call before starting a command.
    /// </summary>
    private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
    /// <summary>
    /// Created once per view model and passed to the one-by-one marking command and the tag
    /// configuration command, so both run their work through the same executor.
    /// </summary>
    private ActionExecutor _actionExecutor;
    /// <summary>
    /// Static, so the value reflects whichever instance was constructed or disposed last, not this
    /// instance alone. It starts as true before any instance exists.
    /// </summary>
    private static bool _disposed = true;
    /// <summary>
    /// Owned by this view model. It is released in Dispose, and the one-by-one marking command also
    /// receives it.
    /// </summary>
    private ModlessWindowDocumentChangingHelper _myModlesChangingHelper;
    private IEnumerable<RevitLinkInstance> _linkDocInstances;
    private UIApplication _uiApp;
    public string Title { get; set; }

    /// <summary>
    /// Lets outside code check, without holding an instance, whether the last view model created
    /// has since been disposed.
    /// </summary>
    public static bool Disposed => _disposed;

    /// <summary>
    /// Disposes the helper and then raises the shared flag. A second call would dispose the helper
    /// again, because nothing here guards against repeat calls.
    /// </summary>
    public void Dispose()
    {
      _myModlesChangingHelper.Dispose();
      _disposed = true;
    }

    /// <summary>
    /// The ignoreDispose value is written straight into the static flag. With the default false,
    /// the class reports itself as not disposed. Passing true makes the new menu report as disposed
    /// from the start.
    /// </summary>
    public NumberingAndTagsViewModel(UIApplication uiApp, FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
    {
      _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
      // Removes embedded CRLF pairs from the localized resource, so a title stored over two lines
      // shows as one, for example "Numbering\r\nand Tags" becomes "Numberingand Tags". A lone "\n"
      // is left as it is.
      Title = Localization.GetString("cNumberingAndTagsMainView").Replace("\r\n", "");
      _disposed = ignoreDispose;
      _actionExecutor = new ActionExecutor(uiApp);
      _myModlesChangingHelper = new ModlessWindowDocumentChangingHelper(uiApp);
      _uiApp = uiApp;
    }

    /// <summary>
    /// This is an iterator, so nothing in it runs until the result is enumerated. The language
    /// checks and the linked-file check are therefore repeated on every enumeration. The third
    /// argument groups the buttons into keys "1" to "5", and the last argument matches the pixel
    /// size in the icon file name.
    /// </summary>
    IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
    {
      // The tooltip image defaults to the generic file, and only a package whose language is
      // exactly "ru" gets the RU variant. The same pattern repeats below for the swing direction,
      // flip/mirror and orientation images.
      string sortGrids = "/TelnoFen.Revit.Documentation;component/Resources/ToolTipsImages/Sort_Grids.png";
      if (CurrentPackage.InstalledPackage.Language == "ru")
        sortGrids = "/TelnoFen.Revit.Documentation;component/Resources/ToolTipsImages/Sort_GridsRU.png";
      yield return new TaskAction(GridNumbering, Localization.GetString("GridNumbering"), "1", new CustomTooltip(Localization.GetString("GridNumbering"), Localization.GetString("GridNumberingTooltip"), Localization.GetString("GridNumberingTooltipLong"), sortGrids), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/1._Grid_Numbering16.png", "16");
      yield return new TaskAction(ElementNumbering, Localization.GetString("ElementNumbering"), "2", new CustomTooltip(Localization.GetString("ElementNumbering"), Localization.GetString("ElementNumberingTooltip"), Localization.GetString("ElementNumberingTooltipLong"), "/TelnoFen.Revit.Documentation;component/Resources/ToolTipsImages/Element_Numbering.png"), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/2._Element_Numbering32.png", "32");
      // Uses the two-argument tooltip form, with a title and a short text but no long text or
      // image. Several tag and sort actions below use the same form.
      yield return new TaskAction(BatchNumbering, Localization.GetString("BatchNumbering"), "2", new CustomTooltip(Localization.GetString("BatchNumbering"), Localization.GetString("BatchNumberingTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/3._Batch_Numbering32.png", "32");
      yield return new TaskAction(ElementMarkOneByOne, Localization.GetString("ElementMarkOneByOne"), "2", new CustomTooltip(Localization.GetString("ElementMarkOneByOne"), Localization.GetString("ElementMarkOneByOneTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/4._Element_Mark_One_By_One_16.png", "16");
      yield return new TaskAction(ClearPreviousSortingDataFromElements, Localization.GetString("ClearPreviousSortingDataFromElements"), "2", new CustomTooltip(Localization.GetString("ClearPreviousSortingDataFromElements"), Localization.GetString("ClearPreviousSortingDataFromElementsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/5._Clear_Previous_Sorting_Data_From_Elements16.png", "16");
      yield return new TaskAction(AutoFillElevations, Localization.GetString("AutoFillElevations"), "3", new CustomTooltip(Localization.GetString("AutoFillElevations"), Localization.GetString("AutoFillElevationsTooltip"), Localization.GetString("AutoFillElevationsTooltipLong"), "/TelnoFen.Revit.Documentation;component/Resources/ToolTipsImages/Sort_Mark_Z.png"), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/6._Auto-fill_Elevations16.png", "16");
      yield return new TaskAction(AutoFillCoordinates, Localization.GetString("AutoFillCoordinates"), "3", new CustomTooltip(Localization.GetString("AutoFillCoordinates"), Localization.GetString("AutoFillCoordinatesTooltip"), Localization.GetString("AutoFillCoordinatesTooltipLong"), "/TelnoFen.Revit.Documentation;component/Resources/ToolTipsImages/Sort_Mark_XY.png"), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/7._Auto-fill_Coordinates16.png", "16");
      string swingDirection = "/TelnoFen.Revit.Documentation;component/Resources/ToolTipsImages/Swing_Direction.png";
      if (CurrentPackage.InstalledPackage.Language == "ru")
        swingDirection = "/TelnoFen.Revit.Documentation;component/Resources/ToolTipsImages/Swing_DirectionRU.png";
      yield return new TaskAction(AutoFillDoorSwingDirection, Localization.GetString("AutoFillDoorSwingDirection"), "3", new CustomTooltip(Localization.GetString("AutoFillDoorSwingDirection"), Localization.GetString("AutoFillDoorSwingDirectionTooltip"), Localization.GetString("AutoFillDoorSwingDirectionTooltipLong"), swingDirection), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/8._Auto-fill_Door_Swing_Direction16.png", "16");
      string flipMirrorPath = "/TelnoFen.Revit.Documentation;component/Resources/ToolTipsImages/FlipMirror_Orientation.png";
      if (CurrentPackage.InstalledPackage.Language == "ru")
        flipMirrorPath = "/TelnoFen.Revit.Documentation;component/Resources/ToolTipsImages/FlipMirror_OrientationRU.png";
      yield return new TaskAction(AutoFillFlipMirrorOrientation, Localization.GetString("AutoFillFlipMirrorOrientation"), "3", new CustomTooltip(Localization.GetString("AutoFillFlipMirrorOrientation"), Localization.GetString("AutoFillFlipMirrorOrientationTooltip"), Localization.GetString("AutoFillFlipMirrorOrientationTooltipLong"), flipMirrorPath), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/9._Auto-fill_Flip-Mirror_Orientation16.png", "16");
      string orientationPath = "/TelnoFen.Revit.Documentation;component/Resources/ToolTipsImages/Orientation.png";
      if (CurrentPackage.InstalledPackage.Language == "ru")
        orientationPath = "/TelnoFen.Revit.Documentation;component/Resources/ToolTipsImages/OrientationRU.png";
      yield return new TaskAction(AutoFillOrientation, Localization.GetString("AutoFillOrientation"), "3", new CustomTooltip(Localization.GetString("AutoFillOrientation"), Localization.GetString("AutoFillOrientationTooltip"), Localization.GetString("AutoFillOrientationTooltipLong"), orientationPath), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/10._Auto-fill_Orientation16.png", "16");
      yield return new TaskAction(TagElements, Localization.GetString("TagElements"), "4", new CustomTooltip(Localization.GetString("TagElements"), Localization.GetString("TagElementsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/11._Tag_Elements32.png", "32");
      yield return new TaskAction(TagConfiguration, Localization.GetString("TagConfiguration"), "4", new CustomTooltip(Localization.GetString("TagConfiguration"), Localization.GetString("TagConfigurationTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/12._Tag_Configuration32.png", "32");
      yield return new TaskAction(ChangeUpdateTagsinView, Localization.GetString("ChangeUpdateTagsinView"), "4", new CustomTooltip(Localization.GetString("ChangeUpdateTagsinView"), Localization.GetString("ChangeUpdateTagsinViewTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/13._Change-Upate_In_View16.png", "16");
      yield return new TaskAction(DeleteTagsInView, Localization.GetString("DeleteTagsInView"), "4", new CustomTooltip(Localization.GetString("DeleteTagsInView"), Localization.GetString("DeleteTagsInViewTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/14._Delete_Tags_in_View16.png", "16");
      yield return new TaskAction(TagSelectedElements, Localization.GetString("TagSelectedElements"), "4", new CustomTooltip(Localization.GetString("TagSelectedElements"), Localization.GetString("TagSelectedElementsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/15._Tag_Selected_Elements32.png", "32");
      yield return new TaskAction(UpdateSelectedTags, Localization.GetString("UpdateSelectedTags"), "4", new CustomTooltip(Localization.GetString("UpdateSelectedTags"), Localization.GetString("UpdateSelectedTagsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/7._Update_Dimensions16.png", "16");
      yield return new TaskAction(DeleteSelectedTags, Localization.GetString("DeleteSelectedTags"), "4", new CustomTooltip(Localization.GetString("DeleteSelectedTags"), Localization.GetString("DeleteSelectedTagsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/8._Delete_Dimensions16.png", "16");
      // The linked-file settings button is added only when the document active at enumeration time
      // has at least one valid linked instance. Without links, the menu ends after the
      // delete-selected-tags action.
      if (LinkedFilesConfig.GetValidLinkedDocumentInstances(_uiApp.ActiveUIDocument.Document).Any())
        yield return new TaskAction(ActiveLinkedFilesSettings, Localization.GetString("ActiveLinkedFilesSettings"), "5", new CustomTooltip(Localization.GetString("ActiveLinkedFilesSettings"), Localization.GetString("ActiveLinkedFilesSettingsTooltip")), "pack://application:,,,/TelnoFen.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/16._Active_Linked_Files_Settings16.png", "16");
    }

    /// <summary>
    /// Runs grid sorting. The settings-path setter is passed as a delegate rather than called here,
    /// so the command decides when to apply it.
    /// </summary>
    public void GridNumbering(UIApplication uiApp)
    {
      new TelnoFen.Revit.SortMark.Commands.cSortGrids().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
    }

    /// <summary>
    /// Unlike the other sort commands, this one takes the settings-path callback through a property
    /// and skips the licence check, both set before Start runs.
    /// </summary>
    public void ElementNumbering(UIApplication uiApp)
    {
      new TelnoFen.Revit.SortMark.Commands.cSortElements()
      {
        calledFromCLT = new Action(_framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath),
        CheckForLicence = false
      }.Start(uiApp);
    }

    /// <summary>
    /// The command name string is passed along with the callback, and the licence check is turned
    /// off before Start.
    /// </summary>
    public void BatchNumbering(UIApplication uiApp)
    {
      new TelnoFen.Revit.SortMark.Commands.cElementsBatchNumberingSetup()
      {
        CheckForLicence = false
      }.Start(uiApp, "cElementsBatchNumberingSetup", new Action(_framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath));
    }

    /// <summary>
    /// This is the only sort handler that also receives the shared executor and the
    /// document-changing helper. After this view model is disposed, the command still holds that
    /// disposed helper.
    /// </summary>
    public void ElementMarkOneByOne(UIApplication uiApp)
    {
      new TelnoFen.Revit.SortMark.Commands.cSortElementsByMarkOneByOne()
      {
        CheckForLicence = false
      }.Start(uiApp, new Action(_framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath), _actionExecutor, _myModlesChangingHelper);
    }

    /// <summary>
    /// This handler and the auto-fill handlers below all follow the same shape: a new command, the
    /// sort-mark settings setter as a delegate, and false as the final argument.
    /// </summary>
    public void ClearPreviousSortingDataFromElements(UIApplication uiApp)
    {
      new TelnoFen.Revit.SortMark.Commands.cClearPreviousSortDataFromElements().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
    }

    public void AutoFillElevations(UIApplication uiApp)
    {
      new TelnoFen.Revit.SortMark.Commands.cCalculateElevations().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
    }

    public void AutoFillCoordinates(UIApplication uiApp)
    {
      new TelnoFen.Revit.SortMark.Commands.cCalculateCoordinates().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
    }

    public void AutoFillDoorSwingDirection(UIApplication uiApp)
    {
      new TelnoFen.Revit.SortMark.Commands.cWriteSwingDirection().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
    }

    public void AutoFillFlipMirrorOrientation(UIApplication uiApp)
    {
      new TelnoFen.Revit.SortMark.Commands.cWriteHandFlipOrientation().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
    }

    public void AutoFillOrientation(UIApplication uiApp)
    {
      new TelnoFen.Revit.SortMark.Commands.cWriteOrientation().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
    }

    /// <summary>
    /// Every tag handler first calls the smart-views settings setter and then prepares smart tags
    /// before doing its work. The settings path must be set first, so preparation reads the right
    /// settings.
    /// </summary>
    public void TagElements(UIApplication uiApp)
    {
      _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
      TelnoFen.Revit.SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
      TelnoFen.Revit.SmartTags.QuickMenu.SmartTagsAsyncMainViewVM.TagElementsInView(uiApp);
    }

    /// <summary>
    /// Opens tag configuration with the shared executor. SetActionExecutor has to run before
    /// StartExecute so the command has the executor when it starts.
    /// </summary>
    public void TagConfiguration(UIApplication uiApp)
    {
      _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
      TelnoFen.Revit.SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
      TelnoFen.Revit.Documentation.Commands.cTagsConfiguration tagsConfiguration = new TelnoFen.Revit.Documentation.Commands.cTagsConfiguration();
      tagsConfiguration.SetActionExecutor(_actionExecutor);
      tagsConfiguration.StartExecute(uiApp);
    }

    /// <summary>
    /// Same preparation steps as TagElements, but it calls the update routine for tags already in
    /// the view instead of creating new ones.
    /// </summary>
    public void ChangeUpdateTagsinView(UIApplication uiApp)
    {
      _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
      TelnoFen.Revit.SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
      TelnoFen.Revit.SmartTags.QuickMenu.SmartTagsAsyncMainViewVM.UpdateTagElementsInView(uiApp);
    }

    /// <summary>
    /// The false argument selects the whole-view mode of the delete command. DeleteSelectedTags
    /// uses the same command with true.
    /// </summary>
    public void DeleteTagsInView(UIApplication uiApp)
    {
      _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
      TelnoFen.Revit.SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
      new TelnoFen.Revit.SmartTags.Commands.DeleteTagsInView(false).Start(uiApp);
    }

    /// <summary>
    /// Sets the smart-views settings path but, unlike the other tag handlers, does not call
    /// PrepareSmartTags before starting the command.
    /// </summary>
    public void TagSelectedElements(UIApplication uiApp)
    {
      _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
      new TelnoFen.Revit.SmartTags.Commands.TagSelectedElements().Start(uiApp);
    }

    /// <summary>
    /// Prepares smart tags, then calls the static updater with true. The menu labels this action as
    /// updating only the selected tags.
    /// </summary>
    public void UpdateSelectedTags(UIApplication uiApp)
    {
      _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
      TelnoFen.Revit.SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
      TelnoFen.Revit.SmartTags.Commands.TagsUpdater.UpdateTags(uiApp, true);
    }

    /// <summary>
    /// Reuses the view-wide delete command with true. The button label identifies this as the
    /// selected-tags mode, as opposed to the false passed in DeleteTagsInView.
    /// </summary>
    public void DeleteSelectedTags(UIApplication uiApp)
    {
      _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
      TelnoFen.Revit.SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
      new TelnoFen.Revit.SmartTags.Commands.DeleteTagsInView(true).Start(uiApp);
    }

    /// <summary>
    /// Opens the linked-files dialog for the caller's active document. It is reachable only from
    /// the button that CreateTaskActions adds when valid links exist.
    /// </summary>
    public void ActiveLinkedFilesSettings(UIApplication uiApp)
    {
      new LinkedFilesConfig().ShowDialog(uiApp.ActiveUIDocument.Document);
    }
  }
}
