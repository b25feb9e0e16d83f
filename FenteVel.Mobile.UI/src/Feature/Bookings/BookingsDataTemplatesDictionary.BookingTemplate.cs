/*
 * Builds, in code, the default booking item template: a swipe view with a delete button and a
 * disabled delete button on its right side, and a booking cell bound to the item as its content.
 * LoadDataTemplate creates each element and fetches its styles and converter by key through
 * ProvideStaticResource. That method passes the target objects, followed by parentValues, to a
 * StaticResourceExtension so it can search them for the key. CreateNamespaceResolver supplies the
 * prefix map that the type resolver uses during each lookup.
 */
using System;
using System.Reflection;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings;

using DaldeZo.Library.Mobile.UI.Controls;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
	public partial class BookingsDataTemplatesDictionary : ResourceDictionary
	{
		private sealed partial class BookingDefaultTemplateLoader
		{
			internal object LoadDataTemplate()
			{
				var swipeView = new SwipeView();
				var nameScope = new NameScope();
				// One name scope is set on the root, and every resource lookup below shares it.
				NameScope.SetNameScope(swipeView, nameScope);

				// The converter is resolved first so the binding can use it: an IsPastBooking of
				// true gives IsEnabled false, so past bookings cannot be swiped.
				var invertedBoolConverter = (IValueConverter)ProvideStaticResource("InvertedBoolConverter",
					new object[] { swipeView },
					typeof(BindingExtension).GetRuntimeProperty("Converter"),
					nameScope, 65, 13);
				swipeView.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsPastBooking", converter: invertedBoolConverter));
				swipeView.Style = (Style)ProvideStaticResource("SwipeViewContentStyle",
					new object[] { swipeView },
					VisualElement.StyleProperty,
					nameScope, 66, 13);

				var rightItems = new SwipeItems();
				rightItems.SwipeBehaviorOnInvoked = SwipeBehaviorOnInvoked.Auto;

				// Delete button, shown when the booking can still be changed
				var deleteItem = new SwipeItemView();
				var deleteButton = new CircleButton();
				var deleteImage = new VectorImage();
				// The command lives on the view model of the nearest NextBookingsView ancestor, so
				// this binding only finds a source when the template is shown inside such a view.
				deleteItem.SetBinding(SwipeItemView.CommandProperty, new Binding(
					"ViewModel.NextBookingsCollectionViewModel.DeleteBookingCommand",
					source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(NextBookingsView))));
				// The "." path passes the booking item itself to the delete command.
				deleteItem.SetBinding(SwipeItemView.CommandParameterProperty, new Binding("."));
				// Each of the two items is shown by its own flag, and no converter ties the two
				// flags together.
				deleteItem.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanBeUpdatedOrCancelled"));
				// Targets are listed from the element outward to the swipe view, and the lookup
				// walks the array in that order.
				deleteButton.Style = (Style)ProvideStaticResource("SwipeViewRemoveCircleButtonStyle",
					new object[] { deleteButton, deleteItem, rightItems, swipeView },
					VisualElement.StyleProperty,
					nameScope, 76, 29);
				deleteImage.Style = (Style)ProvideStaticResource("BinPictureStyle",
					new object[] { deleteImage, deleteButton, deleteItem, rightItems, swipeView },
					VisualElement.StyleProperty,
					nameScope, 78, 33);
				deleteButton.ButtonView = deleteImage;
				deleteItem.Content = deleteButton;
				rightItems.Add(deleteItem);

				// Disabled delete button, shown when the booking cannot be changed
				var disabledDeleteItem = new SwipeItemView();
				var disabledDeleteButton = new CircleButton();
				var disabledDeleteImage = new VectorImage();
				// This item has no command binding, so invoking it does nothing beyond the swipe
				// behavior.
				disabledDeleteItem.SetBinding(VisualElement.IsVisibleProperty, new Binding("CannotBeUpdatedOrCancelled"));
				disabledDeleteButton.Style = (Style)ProvideStaticResource("SwipeViewRemoveCircleButtonDisabledStyle",
					new object[] { disabledDeleteButton, disabledDeleteItem, rightItems, swipeView },
					VisualElement.StyleProperty,
					nameScope, 86, 29);
				disabledDeleteImage.Style = (Style)ProvideStaticResource("BinPictureStyle",
					new object[] { disabledDeleteImage, disabledDeleteButton, disabledDeleteItem, rightItems, swipeView },
					VisualElement.StyleProperty,
					nameScope, 88, 33);
				disabledDeleteButton.ButtonView = disabledDeleteImage;
				disabledDeleteItem.Content = disabledDeleteButton;
				rightItems.Add(disabledDeleteItem);

				swipeView.RightItems = rightItems;

				var bookingCell = new BookingCell();
				// The booking item is passed on to the cell explicitly as its binding context.
				bookingCell.SetBinding(BindableObject.BindingContextProperty, new Binding("."));
				swipeView.Content = bookingCell;
				// Each call builds a fresh element tree.
				return swipeView;
			}

			private object ProvideStaticResource(string key, object[] targets, object targetProperty, INameScope nameScope, int lineNumber, int linePosition)
			{
				// For example, 4 targets and 2 parentValues give 6 entries: the targets at 0–3,
				// then the parent values at 4–5.
				var objectAndParents = new object[targets.Length + parentValues.Length];
				Array.Copy(targets, 0, objectAndParents, 0, targets.Length);
				Array.Copy(parentValues, 0, objectAndParents, targets.Length, parentValues.Length);

				var valueTargetProvider = new SimpleValueTargetProvider(objectAndParents, targetProperty, nameScope);
				var serviceProvider = new XamlServiceProvider();
				// The same provider answers both IProvideValueTarget and IReferenceProvider.
				serviceProvider.Add(typeof(IProvideValueTarget), valueTargetProvider);
				serviceProvider.Add(typeof(IReferenceProvider), valueTargetProvider);
				// Types are resolved with the prefix map below and this class's assembly.
				serviceProvider.Add(typeof(IXamlTypeResolver), new XamlTypeResolver(CreateNamespaceResolver(), typeof(BookingDefaultTemplateLoader).GetTypeInfo().Assembly));
				// The position pair is attached as line info so that a failed lookup can report
				// where the key was requested.
				serviceProvider.Add(typeof(IXmlLineInfoProvider), new XmlLineInfoProvider(new XmlLineInfo(lineNumber, linePosition)));

				var extension = new StaticResourceExtension { Key = key };
				// If the key is not found, the extension throws rather than returning null.
				return ((IMarkupExtension)extension).ProvideValue(serviceProvider);
			}

			private static XmlNamespaceResolver CreateNamespaceResolver()
			{
				// A new resolver is built on every lookup.
				var resolver = new XmlNamespaceResolver();
				resolver.Add("", "http://xamarin.com/schemas/2014/forms");
				resolver.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
				resolver.Add("assistant", "clr-namespace:FenteVel.Mobile.UI.Feature.Bookings.Assistant;assembly=FenteVel.Mobile.UI");
				resolver.Add("bookings", "clr-namespace:FenteVel.Mobile.UI.Feature.Bookings;assembly=FenteVel.Mobile.UI");
				resolver.Add("bookings1", "clr-namespace:FenteVel.Mobile.Features.Bookings;assembly=FenteVel.Mobile");
				resolver.Add("control", "clr-namespace:FenteVel.Mobile.UI.Control;assembly=FenteVel.Mobile.UI");
				resolver.Add("controls", "clr-namespace:DaldeZo.Library.Mobile.UI.Controls;assembly=DaldeZo.Library.Mobile.UI");
				resolver.Add("nextBookings", "clr-namespace:FenteVel.Mobile.UI.Feature.Bookings.NextBookings;assembly=FenteVel.Mobile.UI");
				return resolver;
			}
		}
	}
}
