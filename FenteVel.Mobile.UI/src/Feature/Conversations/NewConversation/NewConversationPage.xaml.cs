/*
 * Code-behind for a card-style page that builds its XAML-defined layout, then binds a
 * new-conversation view model and hands it the caller's asynchronous callback.
 */
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.Features.Conversations.NewConversation;
using System;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Conversations.NewConversation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewConversationPage : CardPage
    {
        public NewConversationPage(Func<Task> updateConversations)
        {
            InitializeComponent();

            // The page passes the callback straight through and never calls it itself.
            BindViewModel<NewConversationPageViewModel>(updateConversations);
        }
    }
}
