using Autodesk.Revit.UI;
using TelnoFen.Wpf.Controls.CustomControls.ToolTips;

namespace TelnoFen.Revit.FramingDimensioning.Common.Executors
{
    /// <summary>
    /// One entry of a menu: what it runs, its text, the group it is shown in, its tooltip and its
    /// icon with the icon's size.
    /// </summary>
    public class TaskAction
    {
        public TaskAction(Action<UIApplication> action, string text, string group, CustomTooltip tooltip, string icon, string iconSize)
        {
            Action = action;
            Text = text;
            Group = group;
            Tooltip = tooltip;
            Icon = icon;
            IconSize = iconSize;
        }

        public Action<UIApplication> Action { get; }
        public string Text { get; }
        public string Group { get; }
        public CustomTooltip Tooltip { get; }
        public string Icon { get; }
        public string IconSize { get; }
    }
}
