/*
 * Loads the product package and this component's entry in it through static constructors, and lets
 * startup code check that load without crashing. Touching CurrentComponent first runs
 * CurrentPackage's initializer, because its constructor reads CurrentPackage.Package. Each step
 * throws with a message when a lookup returns null. Check reads all four identifiers so that both
 * initializers run inside one try block.
 */
using Ac.Mui;
using Ac.Products;
using TelnoFen.LoggingUtility.ExceptionHandlingForms;
using System;
using System.Reflection;

namespace TelnoFen.Revit.Documentation
{
    internal class CheckCurrentPackageAndSoftware
    {
        /// <summary>
        /// Returns true when both initializers complete. On any failure it shows a localized
        /// message box, then the exception details, and returns false. A static constructor that
        /// throws is not run again, so after a false result every later read of these classes
        /// throws TypeInitializationException.
        /// </summary>
        public static bool Check()
        {
            try
            {
                _ = CurrentPackage.Package.Definition.Id;
                _ = CurrentPackage.InstalledPackage.Id;
                _ = CurrentComponent.Component.Definition.Id;
                _ = CurrentComponent.InstalledComponent.Id;
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(Localization.GetString("messageUnableLoadProduct"));
                ExceptionHandler.Show(ex);
                return false;
            }
        }
    }

    internal class CurrentComponent
    {
        public static Component Component;
        public static InstalledComponent InstalledComponent;

        /// <summary>
        /// The lookups run in the order package, component, installed package, installed component,
        /// so each one uses an object already checked for null.
        /// </summary>
        static CurrentComponent()
        {
            Component = null;
            InstalledComponent = null;

            if (CurrentPackage.Package is null)
            {
                throw new Exception(Localization.GetString("messageUnableToLoadProductInformation") + CurrentComponentId.Id + "')");
            }

            Component = CurrentPackage.Package.Components.GetComponent(CurrentComponentId.Id);
            if (Component is null)
            {
                throw new Exception(Localization.GetString("messageSoftware") + CurrentComponentId.Id + Localization.GetString("messageNotFoundInProduct") + CurrentPackage.Package.Definition.Id + "')");
            }

            if (CurrentPackage.InstalledPackage is null)
            {
                throw new Exception(Localization.GetString("messageUnableToLoadInstalledProduct") + CurrentComponentId.Id + "')");
            }

            InstalledComponent = CurrentPackage.InstalledPackage.InstalledComponents.GetInstalledComponent(CurrentComponentId.Id);
            if (InstalledComponent is null)
            {
                throw new Exception(Localization.GetString("messageInstalledSoftware") + CurrentComponentId.Id + Localization.GetString("messageNotFoundInProduct") + CurrentPackage.InstalledPackage.Id + "')");
            }
        }
    }

    internal class CurrentComponentId
    {
        /// <summary>
        /// Used to look up both the component definition and its installed copy, and included in
        /// every error message.
        /// </summary>
        public static string Id = "66409B51-0EEE-44F9-89AE-4021FA447AF3";
    }

    internal class CurrentPackage
    {
        public static Package Package;
        public static InstalledPackageBase InstalledPackage;

        static CurrentPackage()
        {
            Package = Package.Load();
            if (Package is null)
            {
                throw new Exception("Failed to load product information for software '" + CurrentComponentId.Id + "')");
            }

            // The installed package is matched from the loaded package and the file path of the
            // assembly running this code, so the result depends on where this assembly was loaded
            // from.
            InstalledPackage = InstalledPackageAnalizer.GetInstalledPackage(Package, Assembly.GetExecutingAssembly().Location);
            if (InstalledPackage is null)
            {
                throw new Exception("Failed to load installed product information for software '" + CurrentComponentId.Id + "')");
            }
        }
    }
}
