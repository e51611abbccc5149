/*
 * WPF user control whose content comes wholly from its XAML markup.
 */
using System.Windows.Controls;

namespace TelnoFen.Revit.SmartTags.Views
{
    /// <summary>
    ///     Interaction logic for TaggingDetailsView.xaml
    /// </summary>
    public partial class TaggingRuleDetailsView : UserControl
    {
        public TaggingRuleDetailsView()
        {
            // Builds the markup-defined content.
            InitializeComponent();
        }
    }
}
