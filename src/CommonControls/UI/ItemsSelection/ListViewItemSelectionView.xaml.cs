using System.Windows.Controls;

namespace TelnoFen.CommonControls.UI.ItemsSelection;

/// <summary>
/// Логика взаимодействия для ListViewItemSelectionView.xaml
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Builds the list view from XAML, including its double-click event trigger.
        InitializeComponent();
    }
}
