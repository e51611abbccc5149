using System.IO;
using TelnoFen.Revit.Extentions.Utilities;
using TelnoFen.Utilities.AppDomainUtils;

namespace TelnoFen.Revit.Documentation.Core
{
    /// <summary>
    /// Publishes the settings folder of the tool about to start, under the installed library
    /// location, where the suite's tools read it.
    /// </summary>
    public class FramingSettingsPathsInjector
    {
        public const string ToolSettingsPathKey = "TelnoFen.ToolSettingsPath";

        public void SetSmartAssembliesToolSettingsPath() => SetToolSettingsPath("SmartAssemblies");

        public void SetSortMarkToolSettingsPath() => SetToolSettingsPath("SortMark");

        public void SetSmartViewsToolSettingsPath() => SetToolSettingsPath("SmartViews");

        public void SetSmartSheetsToolSettingsPath() => SetToolSettingsPath("SmartSheets");

        public void SetCommonToolSettings() => SetToolSettingsPath("Common");

        private static void SetToolSettingsPath(string tool)
        {
            string library = LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent.LibraryLocation);
            ConfigAppDomain.SetValue(ToolSettingsPathKey, Path.Combine(library, "Settings", tool));
        }
    }
}
