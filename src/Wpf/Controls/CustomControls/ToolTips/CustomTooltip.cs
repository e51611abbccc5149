namespace TelnoFen.Wpf.Controls.CustomControls.ToolTips
{
    /// <summary>
    /// Tooltip of a menu entry: a header and a text, and optionally a longer text with an image.
    /// </summary>
    public class CustomTooltip
    {
        public CustomTooltip(string header, string text, string longText = null, string image = null)
        {
            Header = header;
            Text = text;
            LongText = longText;
            Image = image;
        }

        public string Header { get; }
        public string Text { get; }
        public string LongText { get; }
        public string Image { get; }
    }
}
