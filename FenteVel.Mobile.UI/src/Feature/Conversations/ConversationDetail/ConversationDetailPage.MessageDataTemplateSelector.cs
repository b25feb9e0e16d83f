/*
 * Chooses how each conversation message is drawn: messages the current user sent use
 * MyMessageTemplate, and all others use AdministrativeTemplate.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.Features.Conversations.ConversationDetail;
using FenteVel.Mobile.UI.Control.Page;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.UI.Feature.Conversations.ConversationDetail
{
    public partial class ConversationDetailPage : NavigationBarPage
    {
    }

    public class MessageDataTemplateSelector : Xamarin.Forms.DataTemplateSelector
    {
        public Xamarin.Forms.DataTemplate AdministrativeTemplate { get; set; }
        public Xamarin.Forms.DataTemplate MyMessageTemplate { get; set; }

        protected override Xamarin.Forms.DataTemplate OnSelectTemplate(object item, Xamarin.Forms.BindableObject container)
        {
            // Every item must be a MessageViewModel, since the cast throws for any other type. A
            // template property left unset is returned as null.
            if (!((MessageViewModel)item).IsMine)
            {
                return AdministrativeTemplate;
            }
            else
            {
                return MyMessageTemplate;
            }
        }
    }
}
