// Stand-in for the maker's fork of Microsoft.Xaml.Behaviors (not served): the attached Triggers collection and EventTrigger that ListViewItemSelectionView.xaml names.
using System.Collections.ObjectModel;
using System.Windows;

namespace TelnoFen.Microsoft.Xaml.Behaviors;

public static class Interaction
{
    public static readonly DependencyProperty TriggersProperty =
        DependencyProperty.RegisterAttached("ShadowTriggers", typeof(Collection<EventTrigger>), typeof(Interaction));

    public static Collection<EventTrigger> GetTriggers(DependencyObject obj)
    {
        if (obj.GetValue(TriggersProperty) is not Collection<EventTrigger> triggers)
            obj.SetValue(TriggersProperty, triggers = new Collection<EventTrigger>());
        return triggers;
    }
}

public class EventTrigger
{
    public string EventName { get; set; }
}
