/*
 * Code-behind for a notifications page that binds its view model and, on iOS only, remembers swipe
 * views left open by a leftward swipe so all of them close together when the segmented control's
 * selection changes. Any selection also scrolls the list back to the top.
 */
using FenteVel.Mobile.Features.Notifications;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.UI.Control.Page;
using DaldeZo.Library.Mobile.UI.Controls.CompleteCollectionView.Old;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Notifications
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NotificationsPage : CardPage
	{
		/// <summary>
		/// Filled only on iOS by SwipeView_SwipeEnded and emptied by ClearSwipedItems after each
		/// entry is closed.
		/// </summary>
		private readonly List<SwipeView> _swipedItems;

		public NotificationsPage()
			: base()
		{
			InitializeComponent();
			BindViewModel<NotificationsPageViewModel>();

			_swipedItems = new List<SwipeView>();
		}

		private void ClearSwipedItems()
		{
			if (_swipedItems is not null && _swipedItems.Count > 0)
			{
				_swipedItems.ForEach(s => s.Close(animated: true));
				_swipedItems.Clear();
			}
		}

		private void SegmentedControl_OnItemSelectedHandler(object sender, SelectedItemEventArgs e)
		{
			// The mark-all-as-read label shows only while the first segment (index 0) is selected.
			MarkAllAsReadLabel.IsVisible = e.SelectedItemIndex == 0;
			CompleteCollectionView.ScrollTop();

			if (Device.RuntimePlatform != Device.iOS)
				return;

			ClearSwipedItems();
		}

		private void SwipeView_SwipeEnded(object sender, SwipeEndedEventArgs e)
		{
			if (Device.RuntimePlatform != Device.iOS)
				return;

			var swipeView = sender as SwipeView;
			// A swipe ending in any other direction drops the view from the list, and Remove does
			// nothing if it was never added.
			if (e.SwipeDirection == SwipeDirection.Left)
				_swipedItems.Add(swipeView);
			else
				_swipedItems.Remove(swipeView);
		}
	}
}
