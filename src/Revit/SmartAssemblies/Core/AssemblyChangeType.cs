/*
 * Four status codes, with INVALID as the zero default.
 */
namespace TelnoFen.Revit.SmartAssemblies.Core;

public enum AssemblyChangeType
{
    INVALID = 0,
    UpToDate = 1,
    NeedUpdate = 2,
    ConfigurationDeleted = 3,
}
