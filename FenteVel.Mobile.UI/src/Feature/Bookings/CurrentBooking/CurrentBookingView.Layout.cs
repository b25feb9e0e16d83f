/*
 * Builds the current-booking banner in code as a two-column grid. The first column holds a
 * tappable rounded frame showing the vehicle picture, name and registration, start date, an
 * optional access code, and either an arrow or a busy indicator. The second column holds a round
 * navigation button that is shown only when an itinerary is available. The view starts fully
 * transparent.
 */
using System.Collections.Generic;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.UI.Control;
using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking
{
    public partial class CurrentBookingView : Grid
    {
        /// <summary>
        /// Styles are added before the elements that read them, since each lookup resolves
        /// immediately.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            Resources = resources;

            var stickyFrameStyle = new Style(typeof(Frame));
            stickyFrameStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(0d, 10d) });
            stickyFrameStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 50f });
            stickyFrameStyle.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundProperty,
                Value = new LinearGradientBrush
                {
                    StartPoint = new Point(0.5d, 0d),
                    EndPoint = new Point(0.5d, 1d),
                    GradientStops =
                    {
                        new GradientStop { Offset = 0f, Color = GetStaticResource<Color>("LightGrayColor") },
                        new GradientStop { Offset = 1f, Color = GetStaticResource<Color>("DisabledColor") }
                    }
                }
            });
            resources.Add("StickyFrameStyle", stickyFrameStyle);

            var stickyContentGridStyle = new Style(typeof(Grid));
            stickyContentGridStyle.Setters.Add(new Setter { Property = Grid.RowSpacingProperty, Value = 0d });
            stickyContentGridStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            resources.Add("StickyContentGridStyle", stickyContentGridStyle);

            var stickyVehiclePictureStyle = new Style(typeof(CircleButton));
            stickyVehiclePictureStyle.Setters.Add(new Setter { Property = CircleButton.BackgroundColorProperty, Value = Color.Transparent });
            stickyVehiclePictureStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 80d });
            stickyVehiclePictureStyle.Setters.Add(new Setter { Property = CircleButton.IconImageHeightRatioProperty, Value = 0.6f });
            stickyVehiclePictureStyle.Setters.Add(new Setter { Property = CircleButton.IconImageWidthRatioProperty, Value = 0.6f });
            stickyVehiclePictureStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 80d });
            resources.Add("StickyVehiclePictureCircleButtonStyle", stickyVehiclePictureStyle);

            var stickyVehicleNameNumberStyle = new Style(typeof(Label)) { BasedOn = GetStaticResource<Style>("LargeTitleStyle") };
            stickyVehicleNameNumberStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource<object>("LightBackgroundColor") });
            stickyVehicleNameNumberStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.TailTruncation });
            resources.Add("StickyVehicleNameNumberStyle", stickyVehicleNameNumberStyle);

            var stickyDescriptionStyle = new Style(typeof(Label)) { BasedOn = GetStaticResource<Style>("SecondaryTextStyle") };
            stickyDescriptionStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource<object>("LightBackgroundColor") });
            stickyDescriptionStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.TailTruncation });
            resources.Add("StickyDescriptionStyle", stickyDescriptionStyle);

            var stickySelectorStyle = new Style(typeof(VectorImage));
            stickySelectorStyle.Setters.Add(new Setter { Property = VectorImage.ImageColorProperty, Value = GetStaticResource<object>("LightBackgroundColor") });
            stickySelectorStyle.Setters.Add(new Setter { Property = VectorImage.SvgSourceProperty, Value = "resource://FenteVel.Mobile.Image.RightArrow.svg?assembly=FenteVel.Mobile" });
            resources.Add("StickySelectorStyle", stickySelectorStyle);

            var navigationCircleButtonStyle = new Style(typeof(CircleButton));
            navigationCircleButtonStyle.Setters.Add(new Setter { Property = CircleButton.BackgroundEndGradientColorProperty, Value = GetStaticResource<object>("SecondaryEndGradientColor") });
            navigationCircleButtonStyle.Setters.Add(new Setter { Property = CircleButton.BackgroundStartGradientColorProperty, Value = GetStaticResource<object>("PrimaryEndGradientColor") });
            navigationCircleButtonStyle.Setters.Add(new Setter { Property = CircleButton.IconImageHeightRatioProperty, Value = 0.7f });
            navigationCircleButtonStyle.Setters.Add(new Setter { Property = CircleButton.IconImageWidthRatioProperty, Value = 0.7f });
            resources.Add("NavigationCircleButtonStyle", navigationCircleButtonStyle);

            var navigationImageStyle = new Style(typeof(VectorImage));
            navigationImageStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 30d });
            navigationImageStyle.Setters.Add(new Setter { Property = VectorImage.ImageColorProperty, Value = GetStaticResource<object>("LightBackgroundColor") });
            navigationImageStyle.Setters.Add(new Setter { Property = VectorImage.SvgSourceProperty, Value = "resource://FenteVel.Mobile.Image.Navigate.svg?assembly=FenteVel.Mobile" });
            resources.Add("NavigationImageStyle", navigationImageStyle);

            var navigationLabelStyle = new Style(typeof(Label)) { BasedOn = GetStaticResource<Style>("SecondaryTextStyle") };
            navigationLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            navigationLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap });
            navigationLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource<object>("LightBackgroundColor") });
            resources.Add("NavigationLabelStyle", navigationLabelStyle);

            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Opacity = 0d;

            var stickyFrame = new Frame { Style = GetStaticResource<Style>("StickyFrameStyle") };

            var imminentTrigger = new DataTrigger(typeof(Frame))
            {
                Binding = new Binding("IsBookingImminent"),
                Value = true
            };
            imminentTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundProperty,
                Value = new LinearGradientBrush
                {
                    StartPoint = new Point(0d, 0.5d),
                    EndPoint = new Point(1d, 0.5d),
                    GradientStops =
                    {
                        new GradientStop { Offset = 0f, Color = GetStaticResource<Color>("PrimaryEndGradientColor") },
                        new GradientStop { Offset = 1f, Color = GetStaticResource<Color>("SecondaryEndGradientColor") }
                    }
                }
            });
            stickyFrame.Triggers.Add(imminentTrigger);

            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("NavigateToBookingCommand"));
            stickyFrame.GestureRecognizers.Add(tapGesture);

            var contentGrid = new Grid { Style = GetStaticResource<Style>("StickyContentGridStyle") };
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30d) });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var vehiclePicture = new VectorImage();
            vehiclePicture.SetBinding(VectorImage.SvgSourceProperty, new Binding(
                "Booking.Vehicle.Registration.Picture",
                converter: GetStaticResource<IValueConverter>("ByteArrayToImageSourceConverter"))
            {
                TargetNullValue = "resource://FenteVel.Mobile.Image.DefaultVehicle.svg?assembly=FenteVel.Mobile"
            });
            var vehiclePictureButton = new CircleButton
            {
                Style = GetStaticResource<Style>("StickyVehiclePictureCircleButtonStyle"),
                ButtonView = vehiclePicture
            };
            var vehiclePictureContainer = new ContentView { Content = vehiclePictureButton };
            Grid.SetRow(vehiclePictureContainer, 0);
            Grid.SetRowSpan(vehiclePictureContainer, 4);
            Grid.SetColumn(vehiclePictureContainer, 0);
            contentGrid.Children.Add(vehiclePictureContainer);

            var vehicleNameSpan = new Span();
            vehicleNameSpan.SetBinding(Span.TextProperty, new Binding("Booking.Vehicle.Registration.Vehicle.VehicleModel.Name"));
            var registrationNumberSpan = new Span();
            registrationNumberSpan.SetBinding(Span.TextProperty, new Binding("Booking.Vehicle.DisplayedRegistrationNumber", stringFormat: " - {0}"));
            var vehicleNameNumberText = new FormattedString();
            vehicleNameNumberText.Spans.Add(vehicleNameSpan);
            vehicleNameNumberText.Spans.Add(registrationNumberSpan);
            var vehicleNameNumberLabel = new Label
            {
                Margin = new Thickness(0d, 5d, 0d, 0d),
                Style = GetStaticResource<Style>("StickyVehicleNameNumberStyle"),
                FormattedText = vehicleNameNumberText
            };
            Grid.SetRow(vehicleNameNumberLabel, 0);
            Grid.SetColumn(vehicleNameNumberLabel, 1);
            contentGrid.Children.Add(vehicleNameNumberLabel);

            var accessToBookingLabel = new Label
            {
                Style = GetStaticResource<Style>("StickyDescriptionStyle"),
                Text = BookingsResources.AccessToMyBooking
            };
            Grid.SetRow(accessToBookingLabel, 1);
            Grid.SetColumn(accessToBookingLabel, 1);
            contentGrid.Children.Add(accessToBookingLabel);

            var startDateLabel = new Label { Style = GetStaticResource<Style>("StickyDescriptionStyle") };
            startDateLabel.SetBinding(Label.TextProperty, new Binding("Booking.ExpectedTheoreticalStartDateLocal", stringFormat: "{0:g}"));
            Grid.SetRow(startDateLabel, 2);
            Grid.SetColumn(startDateLabel, 1);
            contentGrid.Children.Add(startDateLabel);

            var accessCodeLabel = new Label();
            accessCodeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowAccessCode"));
            accessCodeLabel.Style = GetStaticResource<Style>("StickyDescriptionStyle");
            accessCodeLabel.SetBinding(Label.TextProperty, new Binding("AccessCodeFormattedText"));
            Grid.SetRow(accessCodeLabel, 3);
            Grid.SetColumn(accessCodeLabel, 1);
            contentGrid.Children.Add(accessCodeLabel);

            var selectorImage = new VectorImage();
            selectorImage.SetBinding(VisualElement.IsVisibleProperty, new Binding(
                "IsNavigatingToBooking",
                converter: GetStaticResource<IValueConverter>("InvertedBoolConverter")));
            selectorImage.Style = GetStaticResource<Style>("StickySelectorStyle");
            Grid.SetRow(selectorImage, 0);
            Grid.SetRowSpan(selectorImage, 4);
            Grid.SetColumn(selectorImage, 2);
            contentGrid.Children.Add(selectorImage);

            var navigatingIndicator = new RenvatorActivityIndicator
            {
                Margin = new Thickness(0d, 0d, 5d, 0d),
                IsRunning = true
            };
            navigatingIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNavigatingToBooking"));
            navigatingIndicator.Color = GetStaticResource<Color>("MainColorOnColoredBackground");
            Grid.SetRow(navigatingIndicator, 0);
            Grid.SetRowSpan(navigatingIndicator, 4);
            Grid.SetColumn(navigatingIndicator, 2);
            contentGrid.Children.Add(navigatingIndicator);

            stickyFrame.Content = contentGrid;
            Children.Add(stickyFrame);

            var navigationButton = new CircleButton();
            Grid.SetColumn(navigationButton, 1);
            navigationButton.SetBinding(CircleButton.CommandProperty, new Binding("NavigateToRouteCommand"));
            navigationButton.HeightRequest = 90d;
            navigationButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsItineraryAvailable"));
            navigationButton.Style = GetStaticResource<Style>("NavigationCircleButtonStyle");
            navigationButton.WidthRequest = 90d;

            var navigationContent = new StackLayout { VerticalOptions = LayoutOptions.Center };
            navigationContent.Children.Add(new VectorImage { Style = GetStaticResource<Style>("NavigationImageStyle") });
            navigationContent.Children.Add(new Label
            {
                Style = GetStaticResource<Style>("NavigationLabelStyle"),
                Text = BookingsResources.NavigationTitle
            });
            navigationButton.ButtonView = navigationContent;
            Children.Add(navigationButton);
        }

        private T GetStaticResource<T>(string key)
        {
            // Looks up this view's own dictionary first, then the application's, so a local style
            // key shadows an app-wide one; a missing key throws, and a stored value of another
            // type fails the cast.
            if (Resources != null && Resources.TryGetValue(key, out var localValue))
            {
                return (T)localValue;
            }

            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
            {
                return (T)applicationValue;
            }

            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
