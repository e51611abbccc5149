/*
 * Process-wide UIApplication holder, filled by SetRecalculateAssemblyData when given non-null.
 */
using Autodesk.Revit.UI;

namespace TelnoFen.Revit.SmartAssemblies.Core;

public static class CoreStatic
{
    public static UIApplication UiAppStatic;
}
