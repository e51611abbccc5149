// Stand-in for the maker's product-package library Ac.Products: reads the package file shipped beside the add-in, and answers null where it is missing or does not match.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Ac.Products;

public class Definition
{
    public string Id { get; set; }
}

public class Component
{
    public Definition Definition { get; } = new();
    public string DisplayName { get; set; }
}

public class ComponentCollection : List<Component>
{
    public Component GetComponent(string id) => Find(component => component.Definition.Id == id);
}

public class Package
{
    public const string FileName = "TelnoFen.package.xml";

    public Definition Definition { get; } = new();
    public ComponentCollection Components { get; } = new();

    /// <summary>Reads the package file beside the calling assembly.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Package Load()
    {
        var file = Read(Assembly.GetCallingAssembly().Location);
        if (file is null)
            return null;
        var package = new Package { Definition = { Id = (string)file.Attribute("Id") } };
        package.Components.AddRange(file.Elements("Component").Select(component => new Component
        {
            Definition = { Id = (string)component.Attribute("Id") },
            DisplayName = (string)component.Attribute("DisplayName")
        }));
        return package;
    }

    internal static XElement Read(string assemblyPath)
    {
        var path = Path.Combine(Path.GetDirectoryName(assemblyPath), FileName);
        return File.Exists(path) ? XElement.Load(path) : null;
    }
}

public class InstalledComponent
{
    public string Id { get; set; }
    public string LibraryLocation { get; set; }
}

public class InstalledComponentCollection : List<InstalledComponent>
{
    public InstalledComponent GetInstalledComponent(string id) => Find(component => component.Id == id);
}

public class InstalledPackageBase
{
    public string Id { get; set; }
    public string Language { get; set; }
    public InstalledComponentCollection InstalledComponents { get; } = new();
}

public static class InstalledPackageAnalizer
{
    /// <summary>The package installed beside the assembly, where it is the package given.</summary>
    public static InstalledPackageBase GetInstalledPackage(Package package, string assemblyPath)
    {
        var file = Package.Read(assemblyPath);
        if (file is null || (string)file.Attribute("Id") != package.Definition.Id)
            return null;
        var installed = new InstalledPackageBase { Id = package.Definition.Id, Language = (string)file.Attribute("Language") };
        installed.InstalledComponents.AddRange(file.Elements("Component").Select(component => new InstalledComponent
        {
            Id = (string)component.Attribute("Id"),
            LibraryLocation = (string)component.Attribute("LibraryLocation")
        }));
        return installed;
    }
}
