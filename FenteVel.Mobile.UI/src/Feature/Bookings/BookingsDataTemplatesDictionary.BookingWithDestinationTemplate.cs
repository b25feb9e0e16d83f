/*
 * Builds, in code, the row template for a booking: a swipe container whose right-side items hold a
 * delete button, with the booking's cell as its content. Two delete items share the swipe area,
 * each shown by its own booking flag, and only the active one carries a command. Styles and
 * converters are resolved by key through FindStaticResource.
 */
using System.Collections.Generic;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Bookings {
	public partial class BookingsDataTemplatesDictionary : ResourceDictionary {
		private sealed partial class BookingWithDestinationTemplateLoader {
			internal object LoadDataTemplate () {
				var swipeView = new SwipeView ();
				// Swiping is disabled for past bookings by inverting IsPastBooking.
				swipeView.SetBinding (VisualElement.IsEnabledProperty,
					new Binding ("IsPastBooking", converter: FindStaticResource<IValueConverter> ("InvertedBoolConverter")));
				swipeView.Style = FindStaticResource<Style> ("SwipeViewContentStyle");

				var swipeItems = new SwipeItems {
					SwipeBehaviorOnInvoked = SwipeBehaviorOnInvoked.Auto
				};

				var deleteItem = new SwipeItemView ();
				// The row's binding context is the booking, so the command is taken from the
				// enclosing NextBookingsView's view model, and "." passes the booking itself as
				// the parameter.
				deleteItem.SetBinding (SwipeItemView.CommandProperty,
					new Binding ("ViewModel.NextBookingsCollectionViewModel.DeleteBookingCommand",
						source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestor, typeof (NextBookingsView))));
				deleteItem.SetBinding (SwipeItemView.CommandParameterProperty, new Binding ("."));
				deleteItem.SetBinding (VisualElement.IsVisibleProperty, new Binding ("CanBeUpdatedOrCancelled"));

				var deleteButton = new CircleButton ();
				deleteButton.Style = FindStaticResource<Style> ("SwipeViewRemoveCircleButtonStyle");
				var deleteIcon = new VectorImage ();
				deleteIcon.Style = FindStaticResource<Style> ("BinPictureStyle");
				deleteButton.ButtonView = deleteIcon;
				deleteItem.Content = deleteButton;
				swipeItems.Add (deleteItem);

				var disabledDeleteItem = new SwipeItemView ();
				// Shown when CannotBeUpdatedOrCancelled is true; it has no command, so tapping it
				// does nothing.
				disabledDeleteItem.SetBinding (VisualElement.IsVisibleProperty, new Binding ("CannotBeUpdatedOrCancelled"));

				var disabledDeleteButton = new CircleButton ();
				disabledDeleteButton.Style = FindStaticResource<Style> ("SwipeViewRemoveCircleButtonDisabledStyle");
				var disabledDeleteIcon = new VectorImage ();
				disabledDeleteIcon.Style = FindStaticResource<Style> ("BinPictureStyle");
				disabledDeleteButton.ButtonView = disabledDeleteIcon;
				disabledDeleteItem.Content = disabledDeleteButton;
				swipeItems.Add (disabledDeleteItem);

				swipeView.RightItems = swipeItems;

				var cell = new BookingWithDestinationCell ();
				// The cell shares the row's booking as its context.
				cell.SetBinding (BindableObject.BindingContextProperty, new Binding ("."));
				swipeView.Content = cell;

				return swipeView;
			}

			/// <summary>
			/// Searches parentValues in order, using each entry's own dictionary or a
			/// VisualElement's Resources, then application resources; the first match wins, and a
			/// value of the wrong type fails the cast.
			/// </summary>
			T FindStaticResource<T> (string key) {
				if (parentValues != null) {
					foreach (var parent in parentValues) {
						var resources = parent as ResourceDictionary ?? (parent as VisualElement)?.Resources;
						if (resources != null && resources.TryGetValue (key, out var value))
							return (T)value;
					}
				}
				if (Application.Current != null && Application.Current.Resources.TryGetValue (key, out var applicationValue))
					return (T)applicationValue;
				// Reached when no dictionary holds the key or Application.Current is null.
				throw new KeyNotFoundException ($"StaticResource not found for key {key}");
			}
		}
	}
}
