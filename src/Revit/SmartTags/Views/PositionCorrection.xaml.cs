using System.Windows.Controls;

namespace TelnoFen.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PositionCorrection.xaml
    /// </summary>
    public partial class PositionCorrection : UserControl
    {
        public PositionCorrection()
        {
            // Loads PositionCorrection.xaml; must run before any child element is touched.
            InitializeComponent();
        }
    }
}
