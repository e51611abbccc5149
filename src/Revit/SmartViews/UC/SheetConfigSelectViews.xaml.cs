/*
 * Code-behind for a WPF user control whose content all comes from XAML.
 */
using System.Windows.Controls;

namespace TelnoFen.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SheetConfigSelectViews.xaml
    /// </summary>
    public partial class SheetConfigSelectViews : UserControl
    {
        public SheetConfigSelectViews()
        {
            // Builds the visual tree declared in the XAML markup.
            InitializeComponent();
        }
    }
}
