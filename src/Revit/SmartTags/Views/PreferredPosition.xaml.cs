using System.Windows.Controls;

namespace TelnoFen.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PreferredPosition.xaml
    /// </summary>
    public partial class PreferredPosition : UserControl
    {
        public PreferredPosition()
        {
            // Loads PreferredPosition.xaml, whose x:Class must match this namespace and class.
            InitializeComponent();
        }
    }
}
