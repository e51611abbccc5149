using System.Windows.Controls;

namespace TelnoFen.Revit.SmartTags.Views
{
    /// <summary>
    ///     Interaction logic for CommonSettings.xaml
    /// </summary>
    public partial class CommonSettings : UserControl
    {
        public CommonSettings()
        {
            // Loads CommonSettings.xaml; until then the TagMultiRebarAnnotation field stays null.
            InitializeComponent();
        }
    }
}
