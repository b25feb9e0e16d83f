/*
 * Builds the visual tree for one booking row in the assistant's bookings list. GetDataView stacks
 * a separator line, the booked person's name and picture, and the swipeable cell that
 * GetSlidableCellView builds. The cell offers a delete action that is shown as enabled or disabled
 * depending on the booking's flags. Every style and converter is looked up through
 * FindStaticResource, which checks this dictionary before the application's resources.
 */
using System.Diagnostics.CodeAnalysis;

using FenteVel.Mobile.Features.Bookings;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Feature.Bookings.Assistant;

using DaldeZo.Library.Mobile.UI.Controls;

using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    public partial class BookingsDataTemplatesDictionary : ResourceDictionary
    {
        [SuppressMessage("ReSharper", "LocalizableElement")]
        protected internal virtual StackLayout GetDataView()
        {
            // The 20-unit left margin lines the person view up with the separator's left inset;
            // the Booking.Person paths require the item's binding context to expose a Booking
            // property.
            SubscriberView subscriberView = new()
            {
                Margin = new Thickness(20, 0, 0, 0)
            };
            subscriberView.SetBinding(SubscriberView.FirstNameProperty, "Booking.Person.FirstName");
            subscriberView.SetBinding(SubscriberView.LastNameProperty, "Booking.Person.LastName");
            subscriberView.SetBinding(SubscriberView.PictureProperty, "Booking.Person.Picture");

            StackLayout result = new()
            {
                Margin = new Thickness(0, 0, 0, 20),
                Orientation = StackOrientation.Vertical,
                Children =
                {
                    new BoxView
                    {
                        // If the key is missing from both dictionaries, this is null and the
                        // separator falls back to the default BoxView look.
                        Style = FindStaticResource<Style>("SeparatorStyle"),
                        Margin = new Thickness(20, 0, 20, 10)
                    },
                    subscriberView,
                    GetSlidableCellView()
                }
            };

            return result;
        }

        [SuppressMessage("ReSharper", "LocalizableElement")]
        protected internal virtual SwipeView GetSlidableCellView()
        {
            SwipeItemView deleteItem = new()
            {
                Content = new CircleButton
                {
                    Style = FindStaticResource<Style>("SwipeViewRemoveCircleButtonStyle"),
                    ButtonView = new VectorImage
                    {
                        Style = FindStaticResource<Style>("BinPictureStyle")
                    }
                }
            };
            // The command comes from the enclosing AssistantBookingsPage, not from the row's
            // context, so it only binds when the template is hosted inside that page.
            deleteItem.SetBinding(SwipeItemView.CommandProperty, new Binding(
                "ViewModel.AssistantOldBookingsCollectionViewModel.DeleteBookingCommand",
                source: new RelativeBindingSource(
                    RelativeBindingSourceMode.FindAncestor,
                    typeof(AssistantBookingsPage))));
            // The "." path passes the row's own binding context, the booking cell view model, as
            // the command argument.
            deleteItem.SetBinding(SwipeItemView.CommandParameterProperty, ".");
            deleteItem.SetBinding(VisualElement.IsVisibleProperty, nameof(BookingCellViewModel.CanBeUpdatedOrCancelled));

            // This twin has no command bound; it is shown whenever CannotBeUpdatedOrCancelled is
            // true, to show that deletion is unavailable.
            SwipeItemView disabledDeleteItem = new()
            {
                Content = new CircleButton
                {
                    Style = FindStaticResource<Style>("SwipeViewRemoveCircleButtonDisabledStyle"),
                    ButtonView = new VectorImage
                    {
                        Style = FindStaticResource<Style>("BinPictureStyle")
                    }
                }
            };
            disabledDeleteItem.SetBinding(VisualElement.IsVisibleProperty, nameof(BookingCellViewModel.CannotBeUpdatedOrCancelled));

            BookingWithDestinationCell bookingCell = new()
            {
                ShowBookingDuration = true
            };
            // The cell is given the row's own context explicitly, so its bindings resolve against
            // the same booking view model.
            bookingCell.SetBinding(BindableObject.BindingContextProperty, ".");

            SwipeView result = new()
            {
                Style = FindStaticResource<Style>("SwipeViewContentStyle"),
                RightItems = new SwipeItems
                {
                    deleteItem,
                    disabledDeleteItem
                },
                Content = bookingCell
            };
            result.RightItems.SwipeBehaviorOnInvoked = SwipeBehaviorOnInvoked.Auto;
            // The inverting converter maps IsPastBooking true to IsEnabled false, so past bookings
            // cannot be swiped.
            result.SetBinding(VisualElement.IsEnabledProperty, new Binding(
                nameof(BookingCellViewModel.IsPastBooking),
                converter: FindStaticResource<IValueConverter>("InvertedBoolConverter")));

            return result;
        }

        /// <summary>
        /// Lookup order is this dictionary first, then Application.Current.Resources.
        /// </summary>
        private T FindStaticResource<T>(string key)
        {
            if (TryGetValue(key, out object value))
            {
                // The direct cast throws if the stored object is not a T.
                return (T)value;
            }

            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return (T)value;
            }

            // This is null for reference types; it is reached when the key is found nowhere or
            // Application.Current is null.
            return default;
        }
    }
}
