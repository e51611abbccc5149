/*
 * WPF user control with no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace TelnoFen.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SheetConfigLayoutRules.xaml
    /// </summary>
    public partial class SheetConfigLayoutRules : UserControl
    {
        public SheetConfigLayoutRules()
        {
            // Without this call, elements named in the XAML stay null.
            InitializeComponent();
        }
    }
}
