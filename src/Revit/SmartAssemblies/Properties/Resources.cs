using System.Drawing;

namespace TelnoFen.Revit.SmartAssemblies.Properties;

/// <summary>
/// The add-in's product names, and its menu images as blank placeholders of their size: no art ships.
/// </summary>
internal static class Resources
{
    internal static string ApplicationData_ProductH32 => "TelnoFen";
    internal static string ApplicationData_SubProductH32 => "SmartAssemblies";

    internal static Bitmap CreateAssembly_16x16 => new(16, 16);
    internal static Bitmap CreateAssembly_32x32 => new(32, 32);
    internal static Bitmap UpdateAssembly_16x16 => new(16, 16);
    internal static Bitmap UpdateAssembly_32x32 => new(32, 32);
    internal static Bitmap UpdateRecalculateAssembly_32x32 => new(32, 32);
    internal static Bitmap AutoCreateAssembly_32x32 => new(32, 32);
    internal static Bitmap ShowAssemblies_32x32 => new(32, 32);
    internal static Bitmap EditType_16x16 => new(16, 16);
    internal static Bitmap ChangeConfiguration_16x16 => new(16, 16);
    internal static Bitmap Disassemble_16x16 => new(16, 16);
    internal static Bitmap CreateDetailViews_16x16 => new(16, 16);
    internal static Bitmap PurgeDetailViews_16x16 => new(16, 16);
    internal static Bitmap FileLocation_16x16 => new(16, 16);
    internal static Bitmap WorkshopConfig_16x16 => new(16, 16);
    internal static Bitmap ToolConfig_16x16 => new(16, 16);
    internal static Bitmap icon_16x16_SmartDimensions => new(16, 16);
    internal static Bitmap TemplateFileLocation_16x16 => new(16, 16);
    internal static Bitmap ImportFromTemplate_16x16 => new(16, 16);
    internal static Bitmap icon_16x16_help => new(16, 16);
    internal static Bitmap icon_16x16_about => new(16, 16);
}
