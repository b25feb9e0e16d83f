/*
 * Binds the page, its message list and its message box to properties named after
 * ConversationDetailPageViewModel, which are read from whatever object is the binding context.
 */
using FenteVel.Mobile.Features.Conversations.ConversationDetail;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Conversations.ConversationDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConversationDetailPage : NavigationBarPage
	{
		private void ApplyBindings()
		{
			// Using nameof checks each name at compile time, but the path is still resolved
			// against the binding context at runtime; the page title shows the view model's Object
			// property.
			this.SetBinding(TitleProperty, nameof(ConversationDetailPageViewModel.Object));
			this.SetBinding(RefreshCommandProperty, nameof(ConversationDetailPageViewModel.RefreshCommand));
			this.SetBinding(BackCommandProperty, nameof(ConversationDetailPageViewModel.BackCommand));

			MessagesCollectionView.SetBinding(ItemsView.ItemsSourceProperty, nameof(ConversationDetailPageViewModel.Messages));

			MessageBoxView.SetBinding(MessageBox.IsMessageLengthErrorVisibleProperty, nameof(ConversationDetailPageViewModel.IsMessageLengthErrorVisible));
			MessageBoxView.SetBinding(MessageBox.CanSendProperty, nameof(ConversationDetailPageViewModel.CanSend));
			// TwoWay sends typed text into NewMessage, and changes to NewMessage update the box.
			MessageBoxView.SetBinding(MessageBox.TextProperty, nameof(ConversationDetailPageViewModel.NewMessage), BindingMode.TwoWay);
			MessageBoxView.SetBinding(MessageBox.SendCommandProperty, nameof(ConversationDetailPageViewModel.SendCommand));
		}
	}
}
