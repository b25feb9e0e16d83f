using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Notifications
{
    /// <summary>
    /// Bell of the home card: a dot shows while there are new notifications, and a tap opens the
    /// notifications page. Its binding context is the NotificationsViewModel.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationsButton : ContentView
    {
        public NotificationsButton()
        {
            InitializeComponent();
        }
    }
}
