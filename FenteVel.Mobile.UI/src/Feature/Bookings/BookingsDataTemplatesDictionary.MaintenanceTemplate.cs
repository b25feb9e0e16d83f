/*
 * Builds in code the visual tree for one maintenance booking: a swipe view whose content is a
 * MaintenanceCell bound to the booking, with two right-side swipe items whose visibility follows
 * the booking's CanBeUpdatedOrCancelled and CannotBeUpdatedOrCancelled flags. The active item runs
 * the delete command found on the nearest NextBookingsView ancestor and passes it the booking.
 * Every style and the converter come from FindResource, which searches the parent values, then the
 * application resources, and throws if no source has the key.
 */
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings;
using DaldeZo.Library.Mobile.UI.Controls;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    public partial class BookingsDataTemplatesDictionary : ResourceDictionary
    {
        private sealed partial class MaintenanceDefaultTemplateLoader
        {
            /// <summary>
            /// Each call creates every control anew, so no controls are shared between the items
            /// built from this template.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var swipeView = new SwipeView();
                // The swipe view gets its own name scope, so names inside one built item resolve
                // within that item.
                var nameScope = new NameScope();
                NameScope.SetNameScope(swipeView, nameScope);

                // The enabled state follows IsPastBooking passed through the converter stored
                // under InvertedBoolConverter.
                swipeView.SetBinding(VisualElement.IsEnabledProperty,
                    new Binding("IsPastBooking", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
                swipeView.Style = (Style)FindResource("SwipeViewContentStyle");

                var swipeItems = new SwipeItems();
                swipeItems.SetValue(SwipeItems.SwipeBehaviorOnInvokedProperty, SwipeBehaviorOnInvoked.Auto);

                var deleteItem = new SwipeItemView();
                // The command lives on the page's view model rather than on the booking, so the
                // binding walks up to the nearest NextBookingsView; the "." parameter passes the
                // booking itself.
                deleteItem.SetBinding(SwipeItemView.CommandProperty,
                    new Binding("ViewModel.NextBookingsCollectionViewModel.DeleteBookingCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(NextBookingsView))));
                deleteItem.SetBinding(SwipeItemView.CommandParameterProperty, new Binding("."));
                deleteItem.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanBeUpdatedOrCancelled"));
                var deleteButton = new CircleButton
                {
                    Style = (Style)FindResource("SwipeViewRemoveCircleButtonStyle")
                };
                deleteButton.ButtonView = new VectorImage
                {
                    Style = (Style)FindResource("BinPictureStyle")
                };
                deleteItem.SetValue(ContentView.ContentProperty, deleteButton);
                swipeItems.Add(deleteItem);

                // This item uses the disabled style and binds no command, so tapping it invokes
                // nothing.
                var disabledDeleteItem = new SwipeItemView();
                disabledDeleteItem.SetBinding(VisualElement.IsVisibleProperty, new Binding("CannotBeUpdatedOrCancelled"));
                var disabledDeleteButton = new CircleButton
                {
                    Style = (Style)FindResource("SwipeViewRemoveCircleButtonDisabledStyle")
                };
                disabledDeleteButton.ButtonView = new VectorImage
                {
                    Style = (Style)FindResource("BinPictureStyle")
                };
                disabledDeleteItem.SetValue(ContentView.ContentProperty, disabledDeleteButton);
                swipeItems.Add(disabledDeleteItem);

                swipeView.SetValue(SwipeView.RightItemsProperty, swipeItems);

                var maintenanceCell = new MaintenanceCell();
                // Binding to "." hands the same booking to the cell as its context.
                maintenanceCell.SetBinding(BindableObject.BindingContextProperty, new Binding("."));
                swipeView.SetValue(ContentView.ContentProperty, maintenanceCell);
                return swipeView;
            }

            private object FindResource(string key)
            {
                // Parents are checked in order and the first one holding the key wins;
                // dictionaries are searched directly, visual elements through their Resources.
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var value))
                            return value;
                        if (parent is VisualElement provider && provider.Resources.TryGetValue(key, out value))
                            return value;
                    }
                }

                // If no Application exists yet, this fallback is skipped and the lookup fails.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
                    return applicationValue;

                throw new XamlParseException($"StaticResource not found for key {key}", new XmlLineInfo());
            }
        }
    }
}
