/*
 * Displays one conversation's messages and keeps the list scrolled to the newest one. The
 * constructor builds the layout, resolves a view model from the conversation and a refresh
 * callback, and listens for its property changes. Each change to IsBusy, or to keyboard
 * visibility, scrolls to the last message.
 */
#region Using Directives

using FenteVel.BusinessObject.Conversation;
using FenteVel.Mobile.Features.Conversations.ConversationDetail;
using DaldeZo.Library.Mobile.DependencyInjection;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

#endregion

namespace FenteVel.Mobile.UI.Feature.Conversations.ConversationDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConversationDetailPage
        : Control.Page.NavigationBarPage
    {
        public ConversationDetailPage(
            Conversation conversation,
            Func<Task> updateConversations)
        {
            this.InitializeComponent();
            this.BuildLayout();

            // The handler is attached before BindingContext is set, so changes raised during
            // binding still reach it.
            var viewModel = Injector.GetInstance<ConversationDetailPageViewModel>(conversation, updateConversations);
            viewModel.PropertyChanged += BindingContextOnPropertyChanged;
            this.BindingContext = viewModel;
        }

        private void ScrollDown()
        {
            // A null ItemsSource casts to null, but any other collection type would throw
            // InvalidCastException.
            var viewModel = (System.Collections.ObjectModel.ObservableCollection<MessageViewModel>)MessagesCollectionView.ItemsSource;

            // ScrollTo needs an item, so empty or unset lists are skipped.
            if (viewModel != null
                && viewModel.Count > 0)
            {
                // ^1 is the last element; with 5 messages it is index 4.
                MessagesCollectionView.ScrollTo(viewModel[^1],
                                                position: ScrollToPosition.End);
            }
        }

        private void BindingContextOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Both IsBusy true and false trigger a scroll.
            if (e.PropertyName == nameof(ConversationDetailPageViewModel.IsBusy))
            {
                this.ScrollDown();
            }
        }

        private void OnKeyboardVisibilityChanged(object sender, EventArgs e)
        {
            ScrollDown();
        }
    }
}
