using System.Windows.Controls;

namespace TelnoFen.Revit.FramingDimensioning.UI.Views
{
	/// <summary>
	/// Interaction logic for MeasureDetailsView.xaml
	/// </summary>
	public partial class MeasureDetailsView : UserControl
	{
		#region Constructors

		/// <inheritdoc />
		public MeasureDetailsView()
		{
			// Builds the element tree from XAML, so named elements are null until this runs.
			this.InitializeComponent();
		}

		#endregion Constructors
	}
}
