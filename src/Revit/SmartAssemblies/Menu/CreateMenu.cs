using Ac.Mui;
using Autodesk.Revit.UI;
using TelnoFen.Revit.Documentation.Menu;

namespace TelnoFen.Revit.SmartAssemblies.Menu;

/// <summary>
/// Builds the add-in's ribbon: a panel for each group of the dock menu, with its items as buttons,
/// and a panel for the documentation menus.
/// </summary>
public static class CreateMenu
{
    public static bool InitializedFromRevitStartUp { get; set; }

    public static void Create(UIControlledApplication application)
    {
        foreach (var group in new DocableAppLauncher().CreateDocableAplicationMenus(null).MenuGroups)
        {
            var panel = application.CreateRibbonPanel(group.Definition.Text);
            foreach (var item in group.MenuItems)
                panel.AddItem(new PushButtonData(item.Id, item.Text, item.AssemblyPath, item.ClassName));
        }

        var documentation = application.CreateRibbonPanel(Localization.GetString("labelDocumentation", "Documentation"));
        foreach (var command in new[] { typeof(cViewsMainView), typeof(cAssemblyViewsMainView), typeof(cNumberingAndTagsMainView), typeof(cImagesMainView), typeof(cSheetsMainView) })
            documentation.AddItem(new PushButtonData(command.Name, Localization.GetString(command.Name), command.Assembly.Location, command.FullName));
    }
}
