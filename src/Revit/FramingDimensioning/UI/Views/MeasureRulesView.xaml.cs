using System.Windows.Controls;

namespace TelnoFen.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureRulesView.xaml
/// </summary>
public partial class MeasureRulesView : UserControl
{
	/// <inheritdoc />
	public MeasureRulesView()
	{
		// Loads this view's XAML; code that touches its elements must run after it.
		this.InitializeComponent();
	}
}
