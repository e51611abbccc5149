/*
 * Code-behind that only builds the control's XAML-defined content when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace TelnoFen.CommonControls.UI.ItemsSelection
{
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Without this call the markup never loads.
            InitializeComponent();
        }
    }
}
