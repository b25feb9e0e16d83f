/*
 * Builds the e-fleet screen in code: a two-option privacy selector, an assigned-vehicle caption, a
 * no-vehicle message and a vehicle card, all bound to the binding context. The selector, caption
 * and card show when Vehicle differs from null through IsDifferentConverter. The no-vehicle
 * message uses IsEqualConverter with the same null parameter.
 */
using System.Collections.Generic;
using FenteVel.Mobile.Features.EFleet.Resources;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Control.SegmentedControl;
using FenteVel.Mobile.UI.Converter;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Views;
using Sharpnado.Shades;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.EFleet
{
    public partial class EFleetView : ContentViewBase
    {
        /// <summary>
        /// Builds the whole screen in code; the local styles go into Resources first, ahead of the
        /// controls that use them.
        /// </summary>
        private void InitializeComponent()
        {
            BackgroundColor = GetResource<Color>("LightPageBackgroundColor");

            var ecoDrivingValueToColorConverter = new EcoDrivingValueToColorConverter();
            Resources.Add("EcoDrivingValueToColorConverter", ecoDrivingValueToColorConverter);

            var ecoDrivingValueLabel = new Style(typeof(Label))
            {
                BasedOn = GetResource<Style>("LargeTitleStyle")
            };
            ecoDrivingValueLabel.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "OpenSansSemiBold" });
            ecoDrivingValueLabel.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            ecoDrivingValueLabel.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetResource<object>("MainColorOnColoredBackground") });
            ecoDrivingValueLabel.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            Resources.Add("EcoDrivingValueLabel", ecoDrivingValueLabel);

            var vehicleNameLabelStyle = new Style(typeof(Label))
            {
                BasedOn = GetResource<Style>("PrimaryTextStyle")
            };
            vehicleNameLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "OpenSansSemiBold" });
            vehicleNameLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
            Resources.Add("VehicleNameLabelStyle", vehicleNameLabelStyle);

            var vehicleInformationLabelStyle = new Style(typeof(Label))
            {
                BasedOn = GetResource<Style>("PrimaryTextStyle")
            };
            vehicleInformationLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
            Resources.Add("VehicleInformationLabelStyle", vehicleInformationLabelStyle);

            var mainLayout = new StackLayout
            {
                Margin = new Thickness(20)
            };

            // Privacy mode selector
            var privacyModeSelector = new SegmentedControl
            {
                BackgroundColor = GetResource<Color>("LightPageBackgroundColor"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                LabelStyle = GetResource<Style>("SegmentedControlViewLabelStyle"),
                SelectedItemFirstGradientColor = GetResource<Color>("AdministrativeStartGradientColor"),
                SelectedItemSecondGradientColor = GetResource<Color>("AdministrativeEndGradientColor"),
                SelectedTextColor = GetResource<Color>("MainColorOnColoredBackground"),
                UnselectedTextColor = GetResource<Color>("LightGrayColor")
            };
            privacyModeSelector.SetBinding(VisualElement.IsVisibleProperty, new Binding("Vehicle", converter: GetResource<IValueConverter>("IsDifferentConverter"), converterParameter: null));
            privacyModeSelector.SetValue(SegmentedControl.SegmentedControlTypeProperty, SegmentedControlType.Rounded);
            privacyModeSelector.SetBinding(SegmentedControl.SelectedItemProperty, new Binding("PrivacyModeSelectedItem", BindingMode.TwoWay));
            privacyModeSelector.SetBinding(SegmentedControl.SelectedItemChangedCommandProperty, new Binding("ChangePrivacyModeCommand"));
            privacyModeSelector.SetValue(SegmentedControl.ItemsProperty, new string[] { EFleetResources.ProLabel, EFleetResources.PrivateLabel });

            var privacyModeShadows = new Shadows
            {
                Content = privacyModeSelector
            };
            privacyModeShadows.SetValue(Shadows.CornerRadiusProperty, 40);
            privacyModeShadows.SetValue(Shadows.ShadesProperty, ((IMarkupExtension<IReadOnlyCollection<Shade>>)new NeumorphismShadesExtension()).ProvideValue(null));
            mainLayout.Children.Add(privacyModeShadows);

            var assignedVehicleLabel = new Label
            {
                Margin = new Thickness(10, 15, 10, 0),
                Style = GetResource<Style>("PrimaryTextStyle"),
                Text = EFleetResources.AssignedVehicleLabel,
                TextColor = GetResource<Color>("LightPrimaryTextColor")
            };
            assignedVehicleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Vehicle", converter: GetResource<IValueConverter>("IsDifferentConverter"), converterParameter: null));
            mainLayout.Children.Add(assignedVehicleLabel);

            var noAssignedVehicleLabel = new Label
            {
                Margin = new Thickness(10, 15, 10, 0),
                FontFamily = "OpenSansItalic",
                HorizontalOptions = LayoutOptions.Center,
                Style = GetResource<Style>("PrimaryTextStyle"),
                Text = EFleetResources.NoAssignedVehicleLabel,
                TextColor = GetResource<Color>("LightPrimaryTextColor"),
                VerticalOptions = LayoutOptions.Center
            };
            noAssignedVehicleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Vehicle", converter: GetResource<IValueConverter>("IsEqualConverter"), converterParameter: null));
            mainLayout.Children.Add(noAssignedVehicleLabel);

            // Vehicle card
            var vehicleGrid = new Grid
            {
                ColumnSpacing = 2
            };
            vehicleGrid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto,*, Auto"));

            var ecoDrivingScoreLabel = new Label
            {
                Style = ecoDrivingValueLabel
            };
            ecoDrivingScoreLabel.SetBinding(Label.TextProperty, new Binding("EcoDrivingScoreAverage", stringFormat: "{0:0}"));

            var ecoDrivingScoreButton = new CircleButton();
            Grid.SetColumn(ecoDrivingScoreButton, 0);
            ecoDrivingScoreButton.SetBinding(CircleButton.BackgroundColorProperty, new Binding("EcoDrivingScoreAverage", converter: ecoDrivingValueToColorConverter));
            ecoDrivingScoreButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasEcoDrivingScoreAverage"));
            ecoDrivingScoreButton.ButtonView = ecoDrivingScoreLabel;
            vehicleGrid.Children.Add(ecoDrivingScoreButton);

            var vehicleInformationLayout = new StackLayout
            {
                Margin = new Thickness(10, 5, 10, 5)
            };
            Grid.SetColumn(vehicleInformationLayout, 1);

            var vehicleNameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = vehicleNameLabelStyle
            };
            vehicleNameLabel.SetBinding(Label.TextProperty, new MultiBinding
            {
                StringFormat = "{0} - {1}",
                Bindings =
                {
                    new Binding("Vehicle.Registration.Vehicle.VehicleModel.Brand.Name"),
                    new Binding("Vehicle.Registration.Vehicle.VehicleModel.Name")
                }
            });
            vehicleInformationLayout.Children.Add(vehicleNameLabel);

            var registrationNumberLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = vehicleInformationLabelStyle
            };
            registrationNumberLabel.SetBinding(Label.TextProperty, new Binding("Vehicle.DisplayedRegistrationNumber"));
            vehicleInformationLayout.Children.Add(registrationNumberLabel);

            var rateCategoryLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = vehicleInformationLabelStyle
            };
            rateCategoryLabel.SetBinding(Label.TextProperty, new Binding("Vehicle.RateCategory.Name"));
            vehicleInformationLayout.Children.Add(rateCategoryLabel);

            var fuelCodesGrid = new Grid
            {
                RowSpacing = 0
            };
            fuelCodesGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("FuelCodesIsVisible"));
            fuelCodesGrid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("auto,auto,auto"));

            var fuelCodeTitleLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = vehicleInformationLabelStyle,
                Text = EFleetResources.FuelCodeLabel
            };
            Grid.SetRow(fuelCodeTitleLabel, 0);
            fuelCodeTitleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("FuelCodesIsVisible"));
            fuelCodesGrid.Children.Add(fuelCodeTitleLabel);

            var fuelCode1Label = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = vehicleInformationLabelStyle
            };
            Grid.SetRow(fuelCode1Label, 1);
            fuelCode1Label.SetBinding(VisualElement.IsVisibleProperty, new Binding("FuelCode1IsVisible"));
            fuelCode1Label.SetBinding(Label.TextProperty, new Binding("Vehicle.FuelCode1"));
            fuelCodesGrid.Children.Add(fuelCode1Label);

            var fuelCode2Label = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = vehicleInformationLabelStyle
            };
            Grid.SetRow(fuelCode2Label, 2);
            fuelCode2Label.SetBinding(VisualElement.IsVisibleProperty, new Binding("FuelCode2IsVisible"));
            fuelCode2Label.SetBinding(Label.TextProperty, new Binding("Vehicle.FuelCode2"));
            fuelCodesGrid.Children.Add(fuelCode2Label);

            vehicleInformationLayout.Children.Add(fuelCodesGrid);
            vehicleGrid.Children.Add(vehicleInformationLayout);

            var vehicleImage = new VectorImage
            {
                HeightRequest = 100d,
                WidthRequest = 100d
            };
            Grid.SetColumn(vehicleImage, 2);
            vehicleImage.SetBinding(VectorImage.SvgSourceProperty, new Binding("Vehicle.Registration.Picture", converter: GetResource<IValueConverter>("ByteArrayToImageSourceConverter"))
            {
                FallbackValue = "resource://FenteVel.Mobile.Image.DefaultVehicle.svg?assembly=FenteVel.Mobile"
            });
            vehicleGrid.Children.Add(vehicleImage);

            var vehicleShadow = new ShadowMarkupExtension
            {
                Color = GetResource<Color>("DarkGrayColor"),
                Offset = new Point(0, 3),
                BlurRadius = 3f
            };

            var vehicleCard = new PancakeView
            {
                Padding = new Thickness(10),
                BackgroundColor = GetResource<Color>("LightBackgroundColor"),
                CornerRadius = new CornerRadius(20),
                Shadow = ((IMarkupExtension<DropShadow>)vehicleShadow).ProvideValue(null),
                VerticalOptions = LayoutOptions.Center,
                Content = vehicleGrid
            };

            var vehicleCardContainer = new ContentView
            {
                Padding = Device.RuntimePlatform == Device.iOS
                    ? new Thickness(10, 5)
                    : Device.RuntimePlatform == Device.Android
                        ? new Thickness(10)
                        : default(Thickness),
                BackgroundColor = Color.Transparent,
                Content = vehicleCard
            };
            vehicleCardContainer.SetBinding(VisualElement.IsVisibleProperty, new Binding("Vehicle", converter: GetResource<IValueConverter>("IsDifferentConverter"), converterParameter: null));
            mainLayout.Children.Add(vehicleCardContainer);

            Content = mainLayout;
        }

        /// <summary>
        /// Looks the key up only in the application-wide dictionary, so a missing key throws and a
        /// stored value of another type fails the cast.
        /// </summary>
        private static T GetResource<T>(string key)
        {
            // Keys used in InitializeComponent, such as IsDifferentConverter or
            // LightPageBackgroundColor, must already be in the application dictionary before the
            // view is built.
            return (T)Application.Current.Resources[key];
        }
    }
}
