using System.Windows.Controls;

namespace TelnoFen.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureDetailsSectionView.xaml
/// </summary>
public partial class MeasureDetailsSectionView : UserControl
{
	/// <inheritdoc />
	public MeasureDetailsSectionView()
	{
		// XAML-declared elements do not exist until this call has run.
		this.InitializeComponent();
	}
}
