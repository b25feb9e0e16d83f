/*
 * Builds, in code, the template for one carpool request in a list: a swipeable card with the
 * person's picture, passenger status, name, start date, departure and arrival addresses and seat
 * count. Each call of CreateCarpoolRequestCell makes a new tree of controls whose bindings read
 * paths on the item it is given, mostly under "Data". The remove action's command is the one
 * exception: it is bound through the enclosing CarpoolRequestsView. Styles, converters and colors
 * are fetched through GetResource, which looks in this view's resources before the application's.
 */
using FenteVel.Mobile.Features.Carpooling;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Control.Cell;
using FenteVel.Mobile.UI.Feature.Bookings;
using FenteVel.Mobile.UI.Feature.Date;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Carpooling.Controls
{
	public partial class CarpoolRequestsView : ContentViewBase
	{
		#region Constructor
		public CarpoolRequestsView()
		{
			InitializeComponent();
		}
		#endregion

		#region Template
		private View CreateCarpoolRequestCell()
		{
			var removeButton = new CircleButton
			{
				Style = (Style)GetResource("SwipeViewRemoveCircleButtonStyle")
			};
			var removeImage = new VectorImage
			{
				Style = (Style)GetResource("BinPictureStyle")
			};
			removeButton.ButtonView = removeImage;

			var removeItem = new SwipeItemView();
			// The cell's binding context is the list item, so the delete command is reached by
			// finding the ancestor CarpoolRequestsView and reading through its own BindingContext.
			removeItem.SetBinding(SwipeItemView.CommandProperty, new Binding(
				"BindingContext.CarpoolRequestsCollectionViewModel.DeleteCarpoolRequestCommand",
				source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(CarpoolRequestsView))));
			// The "." path passes the whole item as the command parameter, so the command receives
			// the request that was swiped.
			removeItem.SetBinding(SwipeItemView.CommandParameterProperty, ".");
			removeItem.Content = removeButton;

			var swipeItems = new SwipeItems
			{
				SwipeBehaviorOnInvoked = SwipeBehaviorOnInvoked.Auto
			};
			swipeItems.Add(removeItem);

			var pictureImage = new VectorImage
			{
				HeightRequest = 80
			};
			// When Data.Person.Picture is null, TargetNullValue shows the bundled default avatar
			// instead of an empty image.
			pictureImage.SetBinding(VectorImage.SvgSourceProperty, new Binding(
				"Data.Person.Picture",
				converter: (IValueConverter)GetResource("ByteArrayToImageSourceConverter"))
			{
				TargetNullValue = "resource://FenteVel.Mobile.Image.GegeAvatar.svg?assembly=FenteVel.Mobile"
			});
			pictureImage.VerticalOptions = LayoutOptions.Start;
			pictureImage.WidthRequest = 80;

			var statusLabel = new Label
			{
				Style = (Style)GetResource("StatusInformationLabelStyle")
			};
			// The status text and the status icon below both convert the same Data.Passenger
			// value, so they change together.
			statusLabel.SetBinding(Label.TextProperty, new Binding(
				"Data.Passenger",
				converter: (IValueConverter)GetResource("PassengerStatusToStringConverter")));
			statusLabel.VerticalTextAlignment = TextAlignment.Center;

			var statusImage = new VectorImage
			{
				HeightRequest = 21
			};
			statusImage.SetBinding(VectorImage.SvgSourceProperty, new Binding(
				"Data.Passenger",
				converter: (IValueConverter)GetResource("PassengerToStatusIconPathConverter")));
			statusImage.VerticalOptions = LayoutOptions.Start;

			var statusLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Children = { statusLabel, statusImage }
			};

			var firstNameSpan = new Span();
			firstNameSpan.SetBinding(Span.TextProperty, "Data.Person.FirstName");
			var lastNameSpan = new Span();
			lastNameSpan.SetBinding(Span.TextProperty, "Data.Person.LastName");

			// First and last names are bound as separate spans with a literal space span between
			// them, so each updates on its own.
			var nameLabel = new Label
			{
				Style = (Style)GetResource("SecondaryTextStyle"),
				FormattedText = new FormattedString
				{
					Spans = { firstNameSpan, new Span { Text = " " }, lastNameSpan }
				}
			};

			var startDateView = new DateTimeView();
			// The date format is set once as a fixed value, while only the date itself is bound.
			startDateView.SetValue(DateTimeView.DateFormatProperty, DateFormat.ShortDateTime);
			startDateView.SetBinding(DateTimeView.DateTimeProperty, "Data.StartDate");

			var headerLayout = new StackLayout
			{
				VerticalOptions = LayoutOptions.Start,
				Children = { statusLayout, nameLabel, startDateView }
			};
			// The picture has no row or column set, so it sits in row 0, column 0, and this header
			// fills the column beside it.
			Grid.SetRow(headerLayout, 0);
			Grid.SetColumn(headerLayout, 1);

			var departureLabel = new Label
			{
				LineBreakMode = LineBreakMode.TailTruncation,
				Style = (Style)GetResource("PrimaryTextStyle")
			};
			departureLabel.SetBinding(Label.TextProperty, new Binding(
				"Data.StartParking.Location",
				converter: (IValueConverter)GetResource("LocationToFormattedAddressConverter")));

			var arrivalLabel = new Label
			{
				LineBreakMode = LineBreakMode.TailTruncation,
				Style = (Style)GetResource("PrimaryTextStyle")
			};
			arrivalLabel.SetBinding(Label.TextProperty, new Binding(
				"Data.DestinationParking.Location",
				converter: (IValueConverter)GetResource("LocationToFormattedAddressConverter")));

			var itineraryView = new ItineraryView
			{
				Margin = new Thickness(0, 10)
			};
			// Row 1 spans both columns, so the itinerary runs under both the picture and the
			// header.
			Grid.SetRow(itineraryView, 1);
			Grid.SetColumn(itineraryView, 0);
			Grid.SetColumnSpan(itineraryView, 2);
			itineraryView.SetValue(ItineraryView.DepartureContentProperty, departureLabel);
			itineraryView.SetValue(ItineraryView.ArrivalContentProperty, arrivalLabel);

			var seatImage = new VectorImage
			{
				Margin = new Thickness(1),
				HeightRequest = 17,
				ImageColor = (Color)GetResource("EnabledColor")
			};
			seatImage.SetValue(VectorImage.SvgSourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.Person.svg?assembly=FenteVel.Mobile");

			var seatCountLabel = new Label
			{
				Style = (Style)GetResource("PrimaryTextStyle")
			};
			seatCountLabel.SetBinding(Label.TextProperty, "Data.Passenger.NumberPlaces");
			seatCountLabel.TextColor = (Color)GetResource("TextGrayColor");
			seatCountLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
			seatCountLabel.VerticalTextAlignment = TextAlignment.Center;

			var seatTextLabel = new Label
			{
				Style = (Style)GetResource("PrimaryTextStyle")
			};
			// The seat noun comes from the same count as seatCountLabel, with SeatSingular as the
			// converter parameter.
			seatTextLabel.SetBinding(Label.TextProperty, new Binding(
				"Data.Passenger.NumberPlaces",
				converter: (IValueConverter)GetResource("SingularOrPluralConverter"),
				converterParameter: CarpoolResources.SeatSingular));
			seatTextLabel.TextColor = (Color)GetResource("TextGrayColor");
			seatTextLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
			seatTextLabel.VerticalTextAlignment = TextAlignment.Center;

			var seatsLayout = new StackLayout
			{
				HorizontalOptions = LayoutOptions.EndAndExpand,
				Orientation = StackOrientation.Horizontal,
				Children = { seatImage, seatCountLabel, seatTextLabel }
			};
			// No column is set, so this starts at column 0 and spans both; EndAndExpand on the
			// layout pushes the seat group to the right edge.
			Grid.SetRow(seatsLayout, 2);
			Grid.SetColumnSpan(seatsLayout, 2);

			// The Auto first column takes the width of the picture, which requests 80, and the
			// star column takes the remaining width.
			var grid = new Grid
			{
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = GridLength.Auto },
					new ColumnDefinition { Width = GridLength.Star }
				},
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto }
				}
			};
			grid.Children.Add(pictureImage);
			grid.Children.Add(headerLayout);
			grid.Children.Add(itineraryView);
			grid.Children.Add(seatsLayout);

			var card = new CardCell();
			card.SetValue(CardCell.CellContentProperty, grid);

			var swipeView = new SwipeView();
			// This path is read from the item itself, not from "Data". When
			// CanCancelCarpoolRequest is false the swipe view is disabled, so the remove item
			// can't be reached.
			swipeView.SetBinding(VisualElement.IsEnabledProperty, "CanCancelCarpoolRequest");
			swipeView.Style = (Style)GetResource("SwipeViewContentStyle");
			swipeView.RightItems = swipeItems;
			swipeView.Content = card;
			return swipeView;
		}

		private object GetResource(string key)
		{
			// Resources can be null on this view, hence the check. A key missing here falls
			// through to the application dictionary's indexer rather than returning null.
			if (Resources != null && Resources.TryGetValue(key, out object value))
				return value;
			return Application.Current.Resources[key];
		}
		#endregion
	}
}
