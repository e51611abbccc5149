using System.Windows;

namespace TelnoFen.CommonControls.Notification;

/// <summary>
/// Логика взаимодействия для NotificationWindow.xaml
/// </summary>
public partial class NotificationWindow : Window
{
    public NotificationWindow()
    {
        // Applies NotificationWindow.xaml to this window; without it that markup is ignored.
        InitializeComponent();
    }
}
