using System.Windows.Controls;

namespace TelnoFen.Revit.SmartTags.Views
{
    /// <summary>
    ///     Interaction logic for Leader.xaml
    /// </summary>
    public partial class Leader : UserControl
    {
        public Leader()
        {
            // Builds the tree from Leader.xaml, whose x:Class must keep naming this class.
            InitializeComponent();
        }
    }
}
