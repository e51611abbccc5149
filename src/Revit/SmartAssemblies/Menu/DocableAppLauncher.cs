/*
 * Builds the description of the add-in's dockable menu. Each DockableMenuItem pairs a command
 * type's full name, passed both as the item id and as the class name, with the file path of the
 * executing assembly, a localized caption and, where given, icons and a tooltip. Items go into
 * five named groups: Create/Modify, Detail Views, Configuration, template project configuration
 * and Help. The groups are added in that order and the items within each in the order of their Add
 * calls, which fixes their order in the returned DocableMenu. Deriving from MarshalByRefObject
 * lets the launcher be called by reference across app-domain boundaries.
 */
using System.Reflection;
using Ac.AppApi.v3_0_2.Controllers.Interfaces;
using Ac.AppApi.v3_0_2.Models.Menu;
using Ac.Mui;
using Autodesk.Revit.UI;
using TelnoFen.Revit.SmartAssemblies.Commands;
using Resources = TelnoFen.Revit.SmartAssemblies.Properties.Resources;

namespace TelnoFen.Revit.SmartAssemblies.Menu;

/// <summary>
/// Creates dockable panels and buttons that are embedded within the main Revit UI.
/// Each menu item is associated with a single external command.
/// </summary>
[Serializable]
public class DocableAppLauncher : MarshalByRefObject, IDocableMenuCreator
{
    /// <summary>
    /// This function creates icons, and commands for the modeless Revit APIUI app
    /// </summary>
    /// <param name="uiApp">The uiApp parameter is the link back into the Revit interace the the External Commands are executed to update the UI state</param>
    public DocableMenu CreateDocableAplicationMenus(UIApplication uiApp)
    {
#pragma warning disable IL3000 // APIs which require the output file path can't be used when publishing an application as a single-file, or when including assemblies as embedded resources.
        // Every item is given this path together with its command's full type name; the suppressed
        // IL3000 warning concerns single-file or embedded publishing, where an assembly file path
        // is not available.
        var currentAssembly = Assembly.GetExecutingAssembly().Location;
#pragma warning restore IL3000

        // Item constructors take, in order, an id, a caption, the assembly path, the command class
        // name and an optional 16x16 icon; LongDescription and LargeImage are set by initializer
        // only where present.
        var docableMenu = new DocableMenu();

        //create Menu itemd
        var createAssemb = new DockableMenuItem(typeof(cCreateAssembly).FullName, Localization.GetString("cCreateAssembly"),
                currentAssembly, typeof(cCreateAssembly).FullName, Resources.CreateAssembly_16x16)
        {
            LongDescription = Localization.GetString("toolTipsCreateAssembly"),
            LargeImage = Resources.CreateAssembly_32x32
        };

        var updateAssemb = new DockableMenuItem(typeof(cUpdateAssembly).FullName, Localization.GetString("cUpdateAssembly"),
                currentAssembly, typeof(cUpdateAssembly).FullName, Resources.UpdateAssembly_16x16)
        {
            LongDescription = Localization.GetString("toolTipsUpdateAssembly"),
            LargeImage = Resources.UpdateAssembly_32x32
        };

        // Shares the 16x16 update icon with the item above but has its own 32x32 image and no
        // LongDescription.
        var updateRecalcuAssemb = new DockableMenuItem(typeof(cUpdateRecalculate).FullName, Localization.GetString("cUpdateRecalculate"),
                currentAssembly, typeof(cUpdateRecalculate).FullName, Resources.UpdateAssembly_16x16)
        {
            LargeImage = Resources.UpdateRecalculateAssembly_32x32
        };

        // Built with the four-argument form, so this item has no small icon, only a large one.
        var automaticCreateAssemb = new DockableMenuItem(typeof(cAutoCreateAssembly).FullName,
            Localization.GetString("cAutoCreateAssembly"),
            currentAssembly,
            typeof(cAutoCreateAssembly).FullName)
        {
            LongDescription = Localization.GetString("toolTipsAutoCreate"),
            LargeImage = Resources.AutoCreateAssembly_32x32
        };

        // Has neither a small icon nor a tooltip; only the large image is set.
        var showAssembliesMenu = new DockableMenuItem(typeof(cShowAssemblies).FullName, Localization.GetString("cShowAssemblies"),
            currentAssembly, typeof(cShowAssemblies).FullName)
        {
            LargeImage = Resources.ShowAssemblies_32x32
        };

        // This item and the next two carry only caption and tooltip, with no small or large image.
        var modifyByInstaceMenu = new DockableMenuItem(typeof(cModifyByInstance).FullName,
                Localization.GetString("cModifyByInstance"), currentAssembly, typeof(cModifyByInstance).FullName)
        { LongDescription = Localization.GetString("toolTipsModifyByInstance") };

        var saveConfigFroAssemb = new DockableMenuItem(typeof(cSaveConfigurationFromAssembly).FullName,
                Localization.GetString("cSaveConfigurationFromAssembly"), currentAssembly, typeof(cSaveConfigurationFromAssembly).FullName)
        { LongDescription = Localization.GetString("toolTipsSaveConfigurationFromAssembly") };

        var updateByDefaultConfig = new DockableMenuItem(typeof(cUpdateByDefaultConfiguration).FullName,
                Localization.GetString("cUpdateByDefaultConfiguration"), currentAssembly, typeof(cUpdateByDefaultConfiguration).FullName)
        { LongDescription = Localization.GetString("toolTipsUpdateByDefaultConfiguration") };

        // Small icon and tooltip but no large image; the next item follows the same pattern.
        var changeInstaceConfig = new DockableMenuItem(typeof(cOpenAssInstanceConfig).FullName,
                Localization.GetString("cOpenAssInstanceConfig"), currentAssembly, typeof(cOpenAssInstanceConfig).FullName, Resources.EditType_16x16)
        { LongDescription = Localization.GetString("toolTipsEditAssemblyConfig") };

        var changeInstaceConfigTo = new DockableMenuItem(typeof(cChangeWDCTo).FullName,
                Localization.GetString("cChangeWDCTo"), currentAssembly, typeof(cChangeWDCTo).FullName, Resources.ChangeConfiguration_16x16)
        { LongDescription = Localization.GetString("toolTipsChangeConfiguration") };

        // Icon only, with no tooltip or large image.
        var disassemblyMenu = new DockableMenuItem(typeof(cDissasemble).FullName,
                Localization.GetString("cDissasemble"), currentAssembly, typeof(cDissasemble).FullName, Resources.Disassemble_16x16);

        // Eleven items go into this group in the order shown; its label lookup passes a second,
        // English text, as does Detail Views, while the later group labels pass only the key.
        DocableMenuGroup createModify = new();
        createModify.Definition.Text = Localization.GetString("labelCreateModify", "Create/Modify");
        createModify.MenuItems.Add(createAssemb);
        createModify.MenuItems.Add(updateAssemb);
        createModify.MenuItems.Add(updateRecalcuAssemb);
        createModify.MenuItems.Add(automaticCreateAssemb);
        createModify.MenuItems.Add(showAssembliesMenu);
        createModify.MenuItems.Add(modifyByInstaceMenu);
        createModify.MenuItems.Add(saveConfigFroAssemb);
        createModify.MenuItems.Add(updateByDefaultConfig);
        createModify.MenuItems.Add(changeInstaceConfig);
        createModify.MenuItems.Add(changeInstaceConfigTo);
        createModify.MenuItems.Add(disassemblyMenu);
        docableMenu.MenuGroups.Add(createModify);

        // The detail-view items each take a small icon and a tooltip whose key is the command key
        // followed by Tooltip.
        var createDetail = new DockableMenuItem(
            typeof(cCreateUpdateDetailViews).FullName, Localization.GetString("cCreateUpdateDetailViews"),
            currentAssembly, typeof(cCreateUpdateDetailViews).FullName, Resources.CreateDetailViews_16x16)
        { LongDescription = Localization.GetString("cCreateUpdateDetailViewsTooltip") };

        var purgeDetails = new DockableMenuItem(
            typeof(cPurgeFreeDetailViews).FullName, Localization.GetString("cPurgeFreeDetailViews"),
            currentAssembly, typeof(cPurgeFreeDetailViews).FullName, Resources.PurgeDetailViews_16x16)
        { LongDescription = Localization.GetString("cPurgeFreeDetailViewsTooltip") };

        // Uses the same small icon as the create/update detail-view item.
        var deleteAllDetails = new DockableMenuItem(typeof(cDeletAllDetailViews).FullName,
            Localization.GetString("cDeletAllDetailViews"),
            currentAssembly, typeof(cDeletAllDetailViews).FullName,
            Resources.CreateDetailViews_16x16)
        { LongDescription = Localization.GetString("cDeletAllDetailViewsTooltip") };


        // Groups the three detail-view commands.
        DocableMenuGroup viewDetails = new();
        viewDetails.Definition.Text = Localization.GetString("labelDetailViews", "Detail Views");
        viewDetails.MenuItems.Add(createDetail);
        viewDetails.MenuItems.Add(purgeDetails);
        viewDetails.MenuItems.Add(deleteAllDetails);
        docableMenu.MenuGroups.Add(viewDetails);


        //configuration group
        DockableMenuItem pathConfig = new DockableMenuItem(typeof(cPathConfiguration).FullName,
            Localization.GetString("cPathConfiguration"), currentAssembly, typeof(cPathConfiguration).FullName,
            Resources.FileLocation_16x16)
        { LongDescription = Localization.GetString("toolTipsPathConfiguration") };


        // Configuration items carry small icons only; none sets a LargeImage.
        var woorkshopConfig = new DockableMenuItem(typeof(cWorkShopDrawing).FullName,
            Localization.GetString("cWorkShopDrawing"), currentAssembly,
            typeof(cWorkShopDrawing).FullName,
            Resources.WorkshopConfig_16x16)
        { LongDescription = Localization.GetString("toolTipsWorkshopConfig") };

        // No tooltip is set for this item.
        var showToolConfig = new DockableMenuItem(typeof(cShowToolConfig).FullName,
            Localization.GetString("cShowToolConfig"), currentAssembly,
            typeof(cShowToolConfig).FullName,
            Resources.ToolConfig_16x16);

        // Its tooltip uses the same resource key as its caption.
        var showDimPlanCommand = new DockableMenuItem(typeof(cOpenDimensioningPlane).FullName,
            Localization.GetString("cOpenDimensioningPlane"),
            currentAssembly,
            typeof(cOpenDimensioningPlane).FullName,
            Resources.icon_16x16_SmartDimensions)
        { LongDescription = Localization.GetString("cOpenDimensioningPlane") };

        // Holds four items: path, workshop, tool configuration and the dimensioning plane.
        DocableMenuGroup config = new();
        config.Definition.Text = Localization.GetString("labelConfiguration");
        config.MenuItems.Add(pathConfig);
        config.MenuItems.Add(woorkshopConfig);
        config.MenuItems.Add(showToolConfig);
        config.MenuItems.Add(showDimPlanCommand);
        docableMenu.MenuGroups.Add(config);



        // Tooltips for the three template items use keys ending in TooltipLong.
        var revitTemplateLocation = new DockableMenuItem(typeof(cRevitTemplateFilePathConfiguration).FullName,
                                                Localization.GetString("cRevitTemplateFilePathConfiguration"), currentAssembly,
                                                typeof(cRevitTemplateFilePathConfiguration).FullName, 
                                                Resources.TemplateFileLocation_16x16)
        { LongDescription = Localization.GetString("cRevitTemplateFilePathConfigurationTooltipLong") };

        var importTemplatesFromProject = new DockableMenuItem(typeof(cTransferProjectStandarts).FullName,
                                                Localization.GetString("cTransferProjectStandarts"),
                                                currentAssembly,
                                                typeof(cTransferProjectStandarts).FullName, 
                                                Resources.ImportFromTemplate_16x16)
        { LongDescription = Localization.GetString("cTransferProjectStandartsTooltipLong") };

        // Shares the ImportFromTemplate icon with the project-standards item above.
        var createAnnotationsLink = new DockableMenuItem(typeof(cLoadAnnotationSymbols).FullName,
                                                Localization.GetString("cLoadAnnotationSymbols"),
                                                currentAssembly,
                                                typeof(cLoadAnnotationSymbols).FullName, 
                                                Resources.ImportFromTemplate_16x16)
        { LongDescription = Localization.GetString("cLoadAnnotationSymbolsTooltipLong") };



        // Groups the template path, project-standards transfer and annotation-symbol items.
        DocableMenuGroup projectTemplateConfig = new();
        projectTemplateConfig.Definition.Text = Localization.GetString("labelTemplateProjectConfiguration");
        projectTemplateConfig.MenuItems.Add(revitTemplateLocation);
        projectTemplateConfig.MenuItems.Add(importTemplatesFromProject);
        projectTemplateConfig.MenuItems.Add(createAnnotationsLink);
        docableMenu.MenuGroups.Add(projectTemplateConfig);

        // Help and About carry an icon but no tooltip or large image.
        var help = new DockableMenuItem(typeof(cEHelp).FullName,
                Localization.GetString("cEHelp"), currentAssembly, typeof(cEHelp).FullName, Resources.icon_16x16_help);

        var about = new DockableMenuItem(typeof(cAbout).FullName,
            Localization.GetString("cAbout"), currentAssembly, typeof(cAbout).FullName, Resources.icon_16x16_about);

        // Last group added, so it comes after all the others in the menu.
        DocableMenuGroup helpGroup = new();
        helpGroup.Definition.Text = Localization.GetString("labelHelp");
        helpGroup.MenuItems.Add(help);
        helpGroup.MenuItems.Add(about);
        docableMenu.MenuGroups.Add(helpGroup);

        // The returned menu holds five groups with twenty-three items in all.
        return docableMenu;
    }
}
