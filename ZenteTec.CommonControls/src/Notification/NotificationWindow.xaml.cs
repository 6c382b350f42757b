using System.Windows;

namespace ZenteTec.CommonControls.Notification
{
    /// <summary>
    /// Окно уведомления
    /// </summary>
    public partial class NotificationWindow : Window
    {
        public NotificationWindow()
        {
            // Loads the paired XAML markup; named elements stay null until then.
            InitializeComponent();
        }
    }
}
