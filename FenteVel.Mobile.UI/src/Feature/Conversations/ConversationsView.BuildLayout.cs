/*
 * Builds the conversation list screen in code: a pull-to-refresh wrapper around a list, plus an
 * add button, in one grid. Each control binds to named view model members, so the binding context
 * must supply them.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DaldeZo.Library.Mobile.UI.Views;

using FenteVel.Mobile.Features.Conversations;

namespace FenteVel.Mobile.UI.Feature.Conversations
{
	public partial class ConversationsView : ContentViewBase
	{

		#region FIELDS

		private CollectionView MessagesCollectionView;

		#endregion

		#region LAYOUT

		private void BuildLayout()
		{
			var refreshView = new RefreshView();
			refreshView.SetBinding(RefreshView.CommandProperty, nameof(ConversationsViewModel.RefreshConversation));
			// TwoWay lets the view model clear the spinner once its refresh finishes.
			refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(ConversationsViewModel.IsRefreshing), BindingMode.TwoWay);

			this.MessagesCollectionView = new CollectionView();
			this.MessagesCollectionView.SetBinding(ItemsView.ItemsSourceProperty, nameof(ConversationsViewModel.Conversations));
			// Once this many unseen items remain, the command bound next fires to request more.
			this.MessagesCollectionView.SetBinding(ItemsView.RemainingItemsThresholdProperty, nameof(ConversationsViewModel.ConversationsThreshold), BindingMode.TwoWay);
			this.MessagesCollectionView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, nameof(ConversationsViewModel.ConversationsThresholdReachedCommand));
			refreshView.Content = this.MessagesCollectionView;

			var addConversationButton = new Button();
			addConversationButton.SetBinding(Button.CommandProperty, nameof(ConversationsViewModel.AddConversationCommand));

			var grid = new Grid();
			// With no row or column set, both children share one cell, and the later-added button
			// is drawn over the list.
			grid.Children.Add(refreshView);
			grid.Children.Add(addConversationButton);

			this.Content = grid;
		}

		#endregion

	}
}
