// Stand-in for the maker's dock app API Ac.AppApi v3.0.2: the menu model that an add-in hands to the dock app.
using System.Drawing;
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.UI;

namespace Ac.AppApi.v3_0_2.Controllers.Interfaces
{
    public interface IDocableMenuCreator
    {
        DocableMenu CreateDocableAplicationMenus(UIApplication uiApp);
    }
}

namespace Ac.AppApi.v3_0_2.Models.Menu
{
    public class DocableMenu
    {
        public List<DocableMenuGroup> MenuGroups { get; } = new();
    }

    public class DocableMenuGroupDefinition
    {
        public string Text { get; set; }
    }

    public class DocableMenuGroup
    {
        public DocableMenuGroupDefinition Definition { get; } = new();
        public List<DockableMenuItem> MenuItems { get; } = new();
    }

    public class DockableMenuItem(string id, string text, string assemblyPath, string className, Image smallImage = null)
    {
        public string Id { get; } = id;
        public string Text { get; } = text;
        public string AssemblyPath { get; } = assemblyPath;
        public string ClassName { get; } = className;
        public Image SmallImage { get; } = smallImage;
        public string LongDescription { get; set; }
        public Image LargeImage { get; set; }
    }
}
