/*
 * Revit entry point for the add-in. OnStartup resets the culture, returns Result.Failed if the
 * package check fails, then sets the language, builds the menu, preloads WPF styles and starts the
 * assembly system; OnShutdown tears the system down and unregisters the grid updater.
 */
using Ac.Mui;
using TelnoFen.Revit.Documentation;
using TelnoFen.Revit.Extentions.Common.Controls.SortGrids;
using TelnoFen.Revit.SmartAssemblies.Commands;
using TelnoFen.Revit.SmartAssemblies.Menu;
using TelnoFen.Utilities.AppDomainUtils;
using TelnoFen.Wpf.Extensions;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;

namespace TelnoFen.Revit.SmartAssemblies.Applications;

[Transaction(TransactionMode.Manual)]
[Regeneration(RegenerationOption.Manual)]
public class StartUp : IExternalApplication
{
    public Result OnStartup(UIControlledApplication application)
    {
        Ac.Mui.Utils.Culture.ResetCurrentCultureToOriginal();
        // On a failed check nothing else is initialized and Revit receives Result.Failed.
        if (!CheckCurrentPackageAndSoftware.Check())
            return Result.Failed;

        Localization.Language = ConfigAppDomain.GetDesiredLanguage("en");
        CreateMenu.InitializedFromRevitStartUp = true;

        CreateMenu.Create(application);

        new WpfStylesPreload();

        PrimarySecondaryAssemlySystemInitalization.InitPrimarySecondaryAssemblySystem(application);

        return Result.Succeeded;
    }

    public Result OnShutdown(UIControlledApplication application)
    {
        PrimarySecondaryAssemlySystemInitalization.OnAppShutDown(application);

        GridUpdater.UnregisterUpdater(application.ActiveAddInId);

        return Result.Succeeded;
    }
}
