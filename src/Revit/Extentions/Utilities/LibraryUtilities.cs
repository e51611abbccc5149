namespace TelnoFen.Revit.Extentions.Utilities;

public static class LibraryUtilities
{
    /// <summary>
    /// The installed library folder, with the environment variables it names expanded.
    /// </summary>
    public static string GetInstalledLibraryLocation(string libraryLocation) =>
        Environment.ExpandEnvironmentVariables(libraryLocation ?? string.Empty);
}
