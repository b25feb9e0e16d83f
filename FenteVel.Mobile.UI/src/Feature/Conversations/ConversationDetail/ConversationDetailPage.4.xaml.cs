/*
 * Supplies the parameterless constructor for this partial page class, which builds the page's
 * compiled XAML content.
 */
using FenteVel.Mobile.Features.ConversationDetail;
using FenteVel.Mobile.Features.Conversations.ConversationDetail;
using FenteVel.Mobile.UI.Feature.Conversations.ConversationDetail.SearchMessage;
using DaldeZo.Library.Mobile.UI.Helper;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DevicesOS = DaldeZo.Library.Mobile.Device.Shared.OS;

namespace FenteVel.Mobile.UI.Feature.Conversations.ConversationDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConversationDetailPage
    {
        public ConversationDetailPage()
        {
            // This creates the XAML-named elements, so code using them must run after this call.
            InitializeComponent();
        }
    }
}
