/*
 * Builds in code a tappable card for one carpooling booking. The card shows the driver's picture
 * and name, departure and arrival times and addresses, and an optional return date. Apart from the
 * tap command, every binding has no explicit source, so values come from the binding context the
 * returned view inherits; that context must expose a CarpoolingBooking and an IsOnSeveralDays
 * flag. Styles, colours and converters are fetched by key through FindResource. The tap command is
 * resolved against the page itself, while its parameter comes from the card's own context.
 */
using FenteVel.Mobile.Features.Carpooling.CarpoolSearch;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Feature.Bookings;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolSearch
{
    public partial class CarpoolSelectionPage : DropCardPage
    {
        /// <summary>
        /// Looks in the page's own resource dictionary first, so a page-level entry overrides an
        /// application-level entry with the same key. Any other key falls through to the
        /// application dictionary's indexer. Callers cast the result directly, so a resource of the
        /// wrong type fails at the cast.
        /// </summary>
        private object FindResource(string key) =>
            this.Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];

        /// <summary>
        /// Returns a fresh view tree on each call with no shared state. Nothing is filled in until
        /// a binding context carrying the booking is set on the returned view or one of its
        /// parents.
        /// </summary>
        private View CreateCarpoolingBookingView()
        {
            // Driver picture and name
            var pictureImage = new VectorImage
            {
                HeightRequest = 44,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 44,
            };
            // The converter turns the person's picture bytes into an image source. When the bound
            // value is null, TargetNullValue shows an avatar SVG embedded in the assembly instead.
            pictureImage.SetBinding(
                VectorImage.SvgSourceProperty,
                new Binding("CarpoolingBooking.Person.Picture", converter: (IValueConverter)this.FindResource("ByteArrayToImageSourceConverter"))
                {
                    TargetNullValue = "resource://FenteVel.Mobile.Image.GegeAvatar.svg?assembly=FenteVel.Mobile",
                });

            var pictureButton = new CircleButton
            {
                Style = (Style)this.FindResource("PictureCircleButtonStyle"),
                ButtonView = pictureImage,
            };

            // The frame has no padding and a transparent background, so the round button shows as
            // drawn, with a 10-unit gap beneath it.
            var pictureFrame = new Frame
            {
                Margin = new Thickness(0, 0, 0, 10),
                Padding = new Thickness(0),
                BackgroundColor = Color.Transparent,
                CornerRadius = 40,
                HasShadow = false,
                Content = pictureButton,
            };

            var nameLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, 10),
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = (Style)this.FindResource("PrimaryTextStyle"),
                TextColor = (Color)this.FindResource("LightPrimaryTextColor"),
                VerticalOptions = LayoutOptions.Center,
            };
            // Joins the two names with a single space, for example FirstName "Ana" and LastName
            // "Ruiz" give "Ana Ruiz". A name too long for one line is cut at the end by the tail
            // truncation.
            nameLabel.SetBinding(
                Label.TextProperty,
                new MultiBinding
                {
                    StringFormat = "{0} {1}",
                    Bindings =
                    {
                        new Binding("CarpoolingBooking.Person.FirstName"),
                        new Binding("CarpoolingBooking.Person.LastName"),
                    },
                });

            var headerLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { pictureFrame, nameLabel },
            };

            // Departure
            var startTimeLabel = new Label
            {
                Style = (Style)this.FindResource("TitleBoldStyle"),
                VerticalTextAlignment = TextAlignment.Start,
            };
            // The format "H:mm" is a 24-hour clock without a leading zero on the hour. A start at
            // 08:05 shows "8:05", and one at 17:30 shows "17:30".
            startTimeLabel.SetBinding(Label.TextProperty, "CarpoolingBooking.StartDate", stringFormat: "{0:H:mm}");

            var startDayLabel = new Label
            {
                Style = (Style)this.FindResource("PrimaryTextStyle"),
                VerticalOptions = LayoutOptions.End,
            };
            // The day format comes from the localized resources, so its wording follows the app's
            // language rather than a fixed pattern.
            startDayLabel.SetBinding(Label.TextProperty, "CarpoolingBooking.StartDate", stringFormat: CarpoolResources.DateTime_OnDate_Format);

            var startAddressLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = (Style)this.FindResource("PrimaryTextStyle"),
                VerticalTextAlignment = TextAlignment.Start,
            };
            // The converter turns the parking location into readable address text. The label keeps
            // to one line by truncating the end.
            startAddressLabel.SetBinding(
                Label.TextProperty,
                "CarpoolingBooking.StartParking.Location",
                converter: (IValueConverter)this.FindResource("LocationToFormattedAddressConverter"));

            // Puts the time and the day on one row with the address under them. The arrival block
            // below uses the same layout.
            var departureLayout = new StackLayout
            {
                Spacing = 2,
                VerticalOptions = LayoutOptions.Start,
                Children =
                {
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children = { startTimeLabel, startDayLabel },
                    },
                    startAddressLabel,
                },
            };

            // Arrival
            var endTimeLabel = new Label
            {
                Style = (Style)this.FindResource("TitleBoldStyle"),
                VerticalTextAlignment = TextAlignment.Start,
            };
            endTimeLabel.SetBinding(Label.TextProperty, "CarpoolingBooking.EndDate", stringFormat: "{0:H:mm}");

            var endDayLabel = new Label
            {
                Style = (Style)this.FindResource("PrimaryTextStyle"),
                VerticalOptions = LayoutOptions.End,
            };
            // Unlike the departure day, the arrival day shows only when IsOnSeveralDays is true.
            // That flag is read from the context directly, not from under CarpoolingBooking.
            endDayLabel.SetBinding(VisualElement.IsVisibleProperty, "IsOnSeveralDays");
            endDayLabel.SetBinding(Label.TextProperty, "CarpoolingBooking.EndDate", stringFormat: CarpoolResources.DateTime_OnDate_Format);

            var endAddressLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = (Style)this.FindResource("PrimaryTextStyle"),
                VerticalTextAlignment = TextAlignment.Start,
            };
            endAddressLabel.SetBinding(
                Label.TextProperty,
                "CarpoolingBooking.DestinationParking.Location",
                converter: (IValueConverter)this.FindResource("LocationToFormattedAddressConverter"));

            var arrivalLayout = new StackLayout
            {
                Spacing = 2,
                VerticalOptions = LayoutOptions.Start,
                Children =
                {
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children = { endTimeLabel, endDayLabel },
                    },
                    endAddressLabel,
                },
            };

            var itineraryView = new ItineraryView
            {
                Margin = new Thickness(18, 0, 0, 10),
            };
            // This view and scheduledLayout both key their visibility on EndDate, through
            // converters with opposite names. A booking without a known arrival therefore shows
            // the scheduled departure block in place of the itinerary.
            itineraryView.SetBinding(
                VisualElement.IsVisibleProperty,
                "CarpoolingBooking.EndDate",
                converter: (IValueConverter)this.FindResource("IsNotNullOrEmptyToBoolConverter"));
            // These four bindings give the itinerary the passenger's own addresses and distance
            // deltas before the start parking and after the destination parking.
            itineraryView.SetBinding(ItineraryView.PassengerArrivalAddressProperty, "CarpoolingBooking.AddressAfterDestination");
            itineraryView.SetBinding(ItineraryView.PassengerArrivalDistanceDeltaProperty, "CarpoolingBooking.DistanceAfterDestination");
            itineraryView.SetBinding(ItineraryView.PassengerDepartureAddressProperty, "CarpoolingBooking.AddressBeforeStart");
            itineraryView.SetBinding(ItineraryView.PassengerDepartureDistanceDeltaProperty, "CarpoolingBooking.DistanceBeforeStart");
            // The departure and arrival blocks are handed over as fixed values rather than
            // bindings, so each call places its own two layouts inside the itinerary.
            itineraryView.SetValue(ItineraryView.DepartureContentProperty, departureLayout);
            itineraryView.SetValue(ItineraryView.ArrivalContentProperty, arrivalLayout);

            // Scheduled departure when no arrival is known
            var scheduledTitleLabel = new Label
            {
                Style = (Style)this.FindResource("SmallTextStyle"),
                Text = CarpoolResources.ScheduledDeparture,
                VerticalTextAlignment = TextAlignment.Start,
            };

            var scheduledDateLabel = new Label
            {
                Style = (Style)this.FindResource("PrimaryBoldStyle"),
                VerticalTextAlignment = TextAlignment.Start,
            };
            // "g" is the culture's short date plus short time, so the exact text depends on the
            // device locale.
            scheduledDateLabel.SetBinding(Label.TextProperty, "CarpoolingBooking.StartDate", stringFormat: "{0:g}");

            var scheduledLayout = new StackLayout
            {
                Spacing = 2,
                Children = { scheduledTitleLabel, scheduledDateLabel },
            };
            scheduledLayout.SetBinding(
                VisualElement.IsVisibleProperty,
                "CarpoolingBooking.EndDate",
                converter: (IValueConverter)this.FindResource("IsNullOrEmptyConverter"));

            var itineraryLayout = new StackLayout
            {
                Children = { itineraryView, scheduledLayout },
            };
            // Row 1 of contentGrid; the header is never given a row, so it stays in row 0.
            Grid.SetRow(itineraryLayout, 1);

            // Return trip
            var returnDateSpan = new Span();
            // The leading space in the format separates the date from the title span before it.
            returnDateSpan.SetBinding(Span.TextProperty, "CarpoolingBooking.ReturnDate", stringFormat: " {0:g}");

            var returnLabel = new RenvatorLabel
            {
                HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.End,
                Style = (Style)this.FindResource("PrimaryTextStyle"),
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = CarpoolResources.ReturnTripTitle },
                        returnDateSpan,
                    },
                },
            };
            // The return line appears only when IsOutbound is true and sits in the grid's third
            // row.
            returnLabel.SetBinding(VisualElement.IsVisibleProperty, "CarpoolingBooking.IsOutbound");
            Grid.SetRow(returnLabel, 2);

            // All three rows are sized to their content. When a row's element is hidden, that row
            // collapses, leaving only the 10-unit row spacing.
            var contentGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                },
                RowSpacing = 10,
                Children = { headerLayout, itineraryLayout, returnLabel },
            };

            // The card gets rounded corners and a soft shadow offset 3 units downward, with
            // colours taken from resources.
            var cardView = new PancakeView
            {
                Margin = new Thickness(5, 10),
                Padding = new Thickness(10),
                BackgroundColor = (Color)this.FindResource("LightBackgroundColor"),
                CornerRadius = new CornerRadius(20),
                Shadow = new DropShadow
                {
                    Color = (Color)this.FindResource("DarkGrayColor"),
                    Offset = new Point(0, 3),
                    BlurRadius = 3,
                },
                Content = contentGrid,
            };

            var tapGesture = new TapGestureRecognizer();
            // Uses the page as the source, so the command is taken from the page's binding context
            // rather than from the card's. The parameter binding below has no source, so it passes
            // the card's own booking.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectCarpoolBookingCommand", source: this));
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, "CarpoolingBooking");
            cardView.GestureRecognizers.Add(tapGesture);

            // The card is wrapped in a ContentView so that its margin and shadow are drawn inside
            // the view that callers place.
            return new ContentView
            {
                Content = cardView,
            };
        }
    }
}
