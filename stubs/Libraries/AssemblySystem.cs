// Stand-ins for the suite's assembly system and the libraries it rests on (not here): the app-domain settings and the element collector are real, the engines do nothing.
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using TelnoFen.Revit.FramingExtensions4D.Classes.Assembly.CreateUpdate.DynamicUpdate;
using TelnoFen.Revit.FramingExtensions4D.Classes.DataClasses;
using TelnoFen.Revit.FramingExtensions4D.Classes.WorkShop.Managers.xx;
using TelnoFen.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace TelnoFen.Utilities.AppDomainUtils
{
    /// <summary>Settings shared with the suite's other tools through the app domain's data.</summary>
    public static class ConfigAppDomain
    {
        public static void InitAppDomain(string language, string product, string subProduct, string helpUrl, string componentDisplayName)
        {
            SetValue("Language", language);
            SetValue("Product", product);
            SetValue("SubProduct", subProduct);
            SetValue("HelpURL", helpUrl);
            SetComponentDisplayName(componentDisplayName);
        }

        public static void SetComponentName(string name) => SetValue("ComponentName", name);

        public static void SetComponentDisplayName(string displayName) => SetValue("ComponentDisplayName", displayName);

        public static void SetValue(string key, object value) => AppDomain.CurrentDomain.SetData(key, value);

        public static string GetDesiredLanguage(string defaultLanguage) => AppDomain.CurrentDomain.GetData("Language") as string ?? defaultLanguage;
    }
}

namespace TelnoFen.Revit.FramingExtensions4D
{
    public static class GLOBAL_STATE
    {
        public static FrameHostType FRAME_HOST_TYPE;
        public static SmartAssembliesAddinInfo SMART_ASSEMBLIES_DYNAMIC_SETTINGS;
    }
}

namespace TelnoFen.Revit.FramingExtensions4D.Classes.DataClasses
{
    public enum FrameHostType { End }
}

namespace TelnoFen.Revit.FramingExtensions4D.Classes.Assembly.CreateUpdate.DynamicUpdate
{
    public class SmartAssembliesAddinInfo(AddInId addInId)
    {
        public AddInId AddInId { get; } = addInId;
    }

    public static class SmartAssembliesModifiedUpdater
    {
        public static void IdleUpdate(object sender, IdlingEventArgs args)
        {
        }

        public static void UnregisterUpdater(AddInId addInId)
        {
        }
    }
}

namespace TelnoFen.Revit.FramingExtensions4D.Classes.Assembly.Manager
{
    public static class SmartAssembliesAssemblyManager
    {
        public static Action<AssemblyInstance> MakeNewAssemblyCallback;
        public static Action<AssemblyInstance> RecalculateAssemblyCallback;
        public static Action<UIApplication> SetUiAplication;
        public static Func<List<SmartAssembliesSettingsVM>, Transaction, Document, Action<DefaultWorkShopmanager, List<Element>, Element, List<View>, AssemblyInstance, bool, bool>> GenerateCreateDimensionsCallBack;
    }

    public static class SmartAssembliesResolveCantChangeAssemblyFailure
    {
        public static void CreateFailureDefinition()
        {
        }
    }

    public static class SmartAssembliesDisallowAssemblyChangeFailureEvent
    {
        public static void CheckWarnings(object sender, FailuresProcessingEventArgs args)
        {
        }
    }
}

namespace TelnoFen.Revit.FramingExtensions4D.Classes.WorkShop.Managers.xx
{
    public class DefaultWorkShopmanager;
}

namespace TelnoFen.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    public class TaggingConfiguration;
}

namespace TelnoFen.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    public class SmartAssembliesSettingsVM;
}

namespace TelnoFen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    public class SDRule;
}

namespace TelnoFen.Revit.SmartAssemblies.Core
{
    public static class Core
    {
        public static void RecalculateAssemblie(AssemblyInstance assembly)
        {
        }
    }
}

namespace TelnoFen.Revit.SmartAssemblies.TMP
{
    public static class AssmeblyUpdater
    {
        public static void UpdateAssemblie(AssemblyInstance assembly)
        {
        }
    }
}

namespace TelnoFen.Revit.FramingDimensioning.DataAccess.Repositories
{
    public class SmartDimensionsAvailableParametersProvider
    {
        public static SmartDimensionsAvailableParametersProvider Create(Document doc) => new();
    }
}

namespace TelnoFen.Revit.FramingDimensioning.ClassLibrary.Forms.MainMenu
{
    public class AssemblyDimensionManager(DataAccess.Repositories.SmartDimensionsAvailableParametersProvider provider)
    {
        public Transaction _tr;

        public void CreateDimensionsAndTags(DefaultWorkShopmanager manager, List<Element> elements, Element host, List<View> views,
            AssemblyInstance assembly, bool createDimensions, bool createTags)
        {
        }
    }
}

namespace TelnoFen.Revit.Extentions.Common.Controls.SortGrids
{
    public static class GridUpdater
    {
        public static void UnregisterUpdater(AddInId addInId)
        {
        }
    }
}

namespace TelnoFen.WorkshopDrawings.TextNote.Persistance
{
    public class TextNoteExtendedInfo;
}

namespace TelnoFen.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<in TInput, out TValue>
    {
        TValue Provide(TInput input);
    }
}

namespace TelnoFen.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>The document's elements of the class given.</summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type) =>
            new FilteredElementCollector(doc).OfClass(type).ToList();
    }
}
