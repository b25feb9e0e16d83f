/*
 * Builds in code a popup for one carpool passenger request, binding every control to the binding
 * context's properties. Lookups check the page's resources first.
 */
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Feature.Bookings;
using FenteVel.Mobile.UI.Feature.Carpooling.Controls;
using FenteVel.Mobile.UI.Feature.Carpooling.Converters;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement
{
    public partial class PassengerManagementPopup : FenteVel.Mobile.UI.Control.Page.Popup
    {
        /// <summary>
        /// The converter is added before any lookup so that GetStaticResource finds it locally.
        /// When CanRefuseRequest is false, the trigger makes accept span both columns.
        /// </summary>
        private void InitializeComponent()
        {
            Title = CarpoolResources.PassengerRequestManagementTitle;
            SetValue(ContentPopupBase.CancelTextProperty, AppResources.Cancel);
            Resources.Add("PassengerNameConverter", new PassengerNameConverter());

            var rootLayout = new StackLayout
            {
                Margin = new Thickness(15.0),
                Spacing = 15.0
            };

            // Passenger header
            var headerLayout = new StackLayout
            {
                Margin = new Thickness(0, -10.0, 0, 0),
                Orientation = StackOrientation.Horizontal,
                Spacing = 15.0
            };

            var passengerBadge = new CarpoolPassengerBadge();
            passengerBadge.SetBinding(CarpoolPassengerBadge.PassengerProperty, new Binding("CarpoolingBooking.Passenger"));
            headerLayout.Children.Add(passengerBadge);

            var passengerInfoLayout = new StackLayout
            {
                Spacing = 2.0,
                VerticalOptions = LayoutOptions.Center
            };

            var passengerNameLabel = new RenvatorLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = (Style)GetStaticResource("PrimaryTextBoldStyle")
            };
            passengerNameLabel.SetBinding(Label.TextProperty, new Binding("CarpoolingBooking.Passenger", converter: (IValueConverter)GetStaticResource("PassengerNameConverter")));
            passengerInfoLayout.Children.Add(passengerNameLabel);

            var tripLabel = new RenvatorLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = (Style)GetStaticResource("PrimaryTextStyle")
            };
            var tripText = new FormattedString();
            tripText.Spans.Add(new Span { Text = CarpoolResources.JourneyType });
            tripText.Spans.Add(new Span { Text = " - " });
            var tripDescriptionSpan = new Span();
            tripDescriptionSpan.SetBinding(Span.TextProperty, new Binding("TripDescription"));
            tripText.Spans.Add(tripDescriptionSpan);
            tripLabel.FormattedText = tripText;
            passengerInfoLayout.Children.Add(tripLabel);

            headerLayout.Children.Add(passengerInfoLayout);
            rootLayout.Children.Add(headerLayout);

            var topSeparator = new BoxView
            {
                BackgroundColor = (Color)GetStaticResource("DisabledColor"),
                HeightRequest = 1.0,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            rootLayout.Children.Add(topSeparator);

            var desiredJourneyLabel = new RenvatorLabel
            {
                Style = (Style)GetStaticResource("SecondaryTextStyle"),
                Text = CarpoolResources.DesiredJourney
            };
            rootLayout.Children.Add(desiredJourneyLabel);

            // Itinerary
            var itinerary = new ItineraryView();

            var departureLayout = new StackLayout
            {
                Spacing = 2.0,
                VerticalOptions = LayoutOptions.Start
            };

            var startLabel = new RenvatorLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = (Style)GetStaticResource("PrimaryTextStyle")
            };
            startLabel.SetBinding(Label.TextProperty, new Binding("StartLocationAddress", stringFormat: CarpoolResources.FromLocation));
            departureLayout.Children.Add(startLabel);

            var startDistanceLabel = new RenvatorLabel();
            startDistanceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("CarpoolingBooking.AddressBeforeStart", converter: (IValueConverter)GetStaticResource("IsNotNullOrEmptyToBoolConverter")));
            var startDistanceText = new FormattedString();
            var startDistanceSpan = new Span();
            startDistanceSpan.SetBinding(Span.TextColorProperty, new Binding("CarpoolingBooking.DistanceBeforeStart", converter: (IValueConverter)GetStaticResource("CarpoolDistanceDeltaToColorConverter")));
            startDistanceSpan.Style = (Style)GetStaticResource("SecondaryTextSpanStyle");
            startDistanceSpan.SetBinding(Span.TextProperty, new Binding("CarpoolingBooking.DistanceBeforeStart", stringFormat: AppResources.DistanceKilometersFormat));
            startDistanceText.Spans.Add(startDistanceSpan);
            startDistanceText.Spans.Add(new Span { Text = " " });
            startDistanceText.Spans.Add(new Span
            {
                Style = (Style)GetStaticResource("SmallTextSpanStyle"),
                Text = CarpoolResources.DistanceFromDepartureDetail
            });
            startDistanceLabel.FormattedText = startDistanceText;
            departureLayout.Children.Add(startDistanceLabel);

            itinerary.SetValue(ItineraryView.DepartureContentProperty, departureLayout);

            var arrivalLayout = new StackLayout
            {
                Spacing = 2.0,
                VerticalOptions = LayoutOptions.Start
            };

            var destinationLabel = new RenvatorLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = (Style)GetStaticResource("PrimaryTextStyle")
            };
            destinationLabel.SetBinding(Label.TextProperty, new Binding("DestinationLocationAddress", stringFormat: CarpoolResources.ToLocation));
            arrivalLayout.Children.Add(destinationLabel);

            var destinationDistanceLabel = new RenvatorLabel();
            destinationDistanceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("CarpoolingBooking.AddressAfterDestination", converter: (IValueConverter)GetStaticResource("IsNotNullOrEmptyToBoolConverter")));
            var destinationDistanceText = new FormattedString();
            var destinationDistanceSpan = new Span();
            destinationDistanceSpan.SetBinding(Span.TextColorProperty, new Binding("CarpoolingBooking.DistanceAfterDestination", converter: (IValueConverter)GetStaticResource("CarpoolDistanceDeltaToColorConverter")));
            destinationDistanceSpan.Style = (Style)GetStaticResource("SecondaryTextSpanStyle");
            destinationDistanceSpan.SetBinding(Span.TextProperty, new Binding("CarpoolingBooking.DistanceAfterDestination", stringFormat: AppResources.DistanceKilometersFormat));
            destinationDistanceText.Spans.Add(destinationDistanceSpan);
            destinationDistanceText.Spans.Add(new Span { Text = " " });
            destinationDistanceText.Spans.Add(new Span
            {
                Style = (Style)GetStaticResource("SmallTextSpanStyle"),
                Text = CarpoolResources.DistanceFromDestinationDetail
            });
            destinationDistanceLabel.FormattedText = destinationDistanceText;
            arrivalLayout.Children.Add(destinationDistanceLabel);

            itinerary.SetValue(ItineraryView.ArrivalContentProperty, arrivalLayout);
            rootLayout.Children.Add(itinerary);

            var bottomSeparator = new BoxView
            {
                BackgroundColor = (Color)GetStaticResource("DisabledColor"),
                HeightRequest = 1.0,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            rootLayout.Children.Add(bottomSeparator);

            // Seats
            var seatsLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 5.0
            };

            var seatsStepper = new FenteVel.Mobile.UI.Control.Stepper();
            seatsStepper.SetValue(FenteVel.Mobile.UI.Control.Stepper.MaxValueProperty, 8);
            seatsStepper.SetValue(FenteVel.Mobile.UI.Control.Stepper.MinValueProperty, 1);
            seatsStepper.SetBinding(FenteVel.Mobile.UI.Control.Stepper.ValueProperty, new Binding("RequestedSeatsNumber"));
            seatsLayout.Children.Add(seatsStepper);

            var seatsLabel = new RenvatorLabel
            {
                Style = (Style)GetStaticResource("PrimaryTextStyle")
            };
            seatsLabel.SetBinding(Label.TextProperty, new Binding("RequestedSeatsNumber", converter: (IValueConverter)GetStaticResource("SingularOrPluralConverter"), converterParameter: CarpoolResources.SeatSingular));
            seatsLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
            seatsLabel.VerticalTextAlignment = TextAlignment.Center;
            seatsLayout.Children.Add(seatsLabel);

            rootLayout.Children.Add(seatsLayout);

            // Actions
            var actionsGrid = new Grid
            {
                Margin = new Thickness(0, 15.0, 0, 0),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                ColumnSpacing = 1.0
            };

            var refuseLayout = new StackLayout();
            Grid.SetColumn(refuseLayout, 0);
            refuseLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanRefuseRequest"));

            var refuseImage = new VectorImage
            {
                HeightRequest = 25.0
            };
            refuseImage.SetValue(VectorImage.SvgSourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.Failure.svg?assembly=FenteVel.Mobile");
            refuseLayout.Children.Add(refuseImage);

            var refuseButton = new ConfirmButton
            {
                Margin = new Thickness(5.0, 0)
            };
            refuseButton.Background = new SolidColorBrush((Color)GetStaticResource("NotificationStartGradientColor"));
            refuseButton.SetBinding(ConfirmButton.CommandProperty, new Binding("RefuseCommand"));
            refuseButton.SetBinding(ConfirmButton.IsBusyProperty, new Binding("IsRefusingRequest"));
            refuseButton.SetValue(ConfirmButton.TextProperty, CarpoolResources.RefusePassenger);
            refuseLayout.Children.Add(refuseButton);

            actionsGrid.Children.Add(refuseLayout);

            var acceptLayout = new StackLayout();
            Grid.SetColumn(acceptLayout, 1);

            var fullWidthTrigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("CanRefuseRequest", converter: (IValueConverter)GetStaticResource("InvertedBoolConverter")),
                Value = "True"
            };
            fullWidthTrigger.Setters.Add(new Setter { Property = Grid.ColumnProperty, Value = 0 });
            fullWidthTrigger.Setters.Add(new Setter { Property = Grid.ColumnSpanProperty, Value = 2 });
            fullWidthTrigger.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(25.0, 0) });
            acceptLayout.Triggers.Add(fullWidthTrigger);

            var acceptImage = new VectorImage
            {
                HeightRequest = 25.0
            };
            acceptImage.SetValue(VectorImage.SvgSourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.CheckCircle.svg?assembly=FenteVel.Mobile");
            acceptLayout.Children.Add(acceptImage);

            var acceptButton = new ConfirmButton
            {
                Margin = new Thickness(5.0, 0)
            };
            acceptButton.SetBinding(ConfirmButton.CommandProperty, new Binding("ProcessRequestCommand"));
            acceptButton.SetBinding(ConfirmButton.IsBusyProperty, new Binding("IsProcessingRequest"));
            acceptButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanProcessRequest", BindingMode.OneWay) { FallbackValue = "False" });
            acceptButton.SetBinding(ConfirmButton.TextProperty, new Binding("ProcessRequestText"));
            acceptLayout.Children.Add(acceptButton);

            actionsGrid.Children.Add(acceptLayout);
            rootLayout.Children.Add(actionsGrid);

            PopupContent = rootLayout;
        }

        private object GetStaticResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            // Falls back to application resources; a key missing there too throws.
            return Application.Current.Resources[key];
        }
    }
}
