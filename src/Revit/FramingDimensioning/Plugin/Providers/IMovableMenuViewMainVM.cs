using TelnoFen.Revit.FramingDimensioning.Common.Executors;

namespace TelnoFen.Revit.FramingDimensioning.Plugin.Providers
{
    /// <summary>
    /// View model of a movable menu: its title and its entries, in the order shown.
    /// </summary>
    public interface IMovableMenuViewMainVM
    {
        string Title { get; }

        IEnumerable<TaskAction> CreateTaskActions();
    }
}
