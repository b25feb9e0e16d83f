using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Conversations.ConversationDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConversationDetailPage : NavigationBarPage
    {
    }
}
