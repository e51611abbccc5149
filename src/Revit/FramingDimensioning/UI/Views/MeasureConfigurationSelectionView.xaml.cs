using System.Windows.Controls;

namespace TelnoFen.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureConfigurationSelectionView.xaml
/// </summary>
public partial class MeasureConfigurationSelectionView : UserControl
{
	/// <inheritdoc />
	public MeasureConfigurationSelectionView()
	{
		// Loads the XAML markup; without this call the control renders empty.
		this.InitializeComponent();
	}
}
