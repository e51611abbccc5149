/*
 * Minimal WPF code-behind, with the control's appearance defined in its XAML.
 */
using System.Windows.Controls;

namespace TelnoFen.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SmartViewsDetailViewUC.xaml
    /// </summary>
    public partial class SmartViewsDetailViewUC : UserControl
    {
        public SmartViewsDetailViewUC()
        {
            // Must run before any XAML-named element is used.
            InitializeComponent();
        }
    }
}
