/*
 * WPF user control whose code-behind only loads the markup defined in XAML.
 */
using System.Windows.Controls;

namespace TelnoFen.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SmartViewsConfigurationUC.xaml
    /// </summary>
    public partial class SmartViewsConfigurationUC : UserControl
    {
        public SmartViewsConfigurationUC()
        {
            // Loads the XAML and connects its named elements to fields.
            InitializeComponent();
        }
    }
}
