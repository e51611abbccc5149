using System.Windows.Controls;

namespace TelnoFen.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureRuleDetailsView.xaml
/// </summary>
public partial class MeasureRuleDetailsView : UserControl
{
	/// <inheritdoc />
	public MeasureRuleDetailsView()
	{
		// Without this call, the bindings and named elements in the markup are never created.
		this.InitializeComponent();
	}
}
