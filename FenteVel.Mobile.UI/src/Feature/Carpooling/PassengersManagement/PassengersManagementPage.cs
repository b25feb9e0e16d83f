/*
 * Builds the passengers-management screen entirely in code. Styles and converters go into the
 * page's resource dictionary first, then an absolute layout is assembled: a padded stack holding
 * the way-type selector, a summary header and the passenger list, with a floating add button on
 * top. Every dynamic value comes from a binding on the binding context, while colors and styles
 * are looked up by key through GetResource.
 */
using System;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.UI.Feature.Carpooling.Converters;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement
{
    public partial class PassengersManagementPage : global::FenteVel.Mobile.UI.Control.Page.NavigationBarPage
    {
        /// <summary>
        /// Builds the page in code, around the passenger template the XAML holds.
        /// </summary>
        private void BuildLayout()
        {

            // The base style is looked up by key, so "PrimaryTextStyle" must exist in the page or
            // application resources, or GetResource throws before anything else is built.
            var segmentedControlLabelStyle = new Style(typeof(Label))
            {
                BasedOn = GetResource<Style>("PrimaryTextStyle")
            };
            segmentedControlLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            segmentedControlLabelStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            segmentedControlLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.TailTruncation });
            segmentedControlLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 17d });
            // ResourceDictionary.Add rejects a key that is already present, so running BuildLayout
            // a second time on the same page instance would throw here.
            Resources.Add("SegmentedControlLabelStyle", segmentedControlLabelStyle);

            var passengerInformationPancakeStyle = new Style(typeof(PancakeView));
            passengerInformationPancakeStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetResource<Color>("LightBackgroundColor") });
            passengerInformationPancakeStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10d) });
            passengerInformationPancakeStyle.Setters.Add(new Setter { Property = PancakeView.CornerRadiusProperty, Value = new CornerRadius(20d) });
            var shadow = new ShadowMarkupExtension
            {
                Color = GetResource<Color>("DarkGrayColor"),
                Offset = new Point(0d, 1d),
                BlurRadius = 3f
            };
            // The markup extension is evaluated by hand with a null service provider, so the
            // setter holds the resulting DropShadow rather than the extension object.
            passengerInformationPancakeStyle.Setters.Add(new Setter { Property = PancakeView.ShadowProperty, Value = ((IMarkupExtension<DropShadow>)shadow).ProvideValue(null) });
            Resources.Add("PassengerInformationPancakeStyle", passengerInformationPancakeStyle);

            // These converters are reachable only by key lookup against this page's dictionary,
            // for example from the passenger template fetched further down.
            Resources.Add("PassengerNameConverter", new PassengerNameConverter());
            Resources.Add("PassengerRequestedSeatsConverter", new PassengerRequestedSeatsConverter());

            Title = CarpoolResources.PassengersManagementTitle;
            // Binds the page's back command to the binding context's BackCommand, so back
            // navigation is handled through that command.
            SetBinding(ContentPageBase.BackCommandProperty, new Binding("BackCommand"));
            BackgroundColor = GetResource<Color>("LightPageBackgroundColor");
            NavigationBarActionVectorImageColor = GetResource<Color>("MainColorOnColoredBackground");

            var rootLayout = new AbsoluteLayout();

            var contentLayout = new StackLayout
            {
                Padding = new Thickness(10d)
            };
            // With the All flag, the rectangle (0, 0, 1, 1) is read as proportions, so the content
            // stack covers the whole root layout.
            AbsoluteLayout.SetLayoutBounds(contentLayout, new Rectangle(0d, 0d, 1d, 1d));
            AbsoluteLayout.SetLayoutFlags(contentLayout, AbsoluteLayoutFlags.All);

            var wayTypeSelector = new Control.SegmentedControl.SegmentedControl
            {
                Margin = new Thickness(20d, 15d, 20d, 0d),
                BackgroundColor = GetResource<Color>("LightBackgroundColor"),
                LabelStyle = segmentedControlLabelStyle,
                SelectedItemFirstGradientColor = GetResource<Color>("SecondaryStartGradientColor"),
                SelectedItemSecondGradientColor = GetResource<Color>("SecondaryEndGradientColor"),
                SelectedTextColor = GetResource<Color>("MainColorOnColoredBackground"),
                UnselectedTextColor = GetResource<Color>("DarkGrayColor")
            };
            // The selector shows only while BookingHasDestination is true.
            wayTypeSelector.SetBinding(VisualElement.IsVisibleProperty, new Binding("BookingHasDestination"));
            // OneTime reads WayTypes once, when the binding context is applied, so later
            // replacements of that collection do not reach the selector.
            wayTypeSelector.SetBinding(Control.SegmentedControl.SegmentedControl.ItemsProperty, new Binding("WayTypes", BindingMode.OneTime));
            wayTypeSelector.SetValue(Control.SegmentedControl.SegmentedControl.SegmentedControlTypeProperty, Control.SegmentedControl.SegmentedControlType.Rounded);
            // The selection uses the property's default binding mode, so whether choices flow back
            // to SelectedWayType depends on how SelectedItemProperty is declared.
            wayTypeSelector.SetBinding(Control.SegmentedControl.SegmentedControl.SelectedItemProperty, new Binding("SelectedWayType"));
            contentLayout.Children.Add(wayTypeSelector);

            var headerLayout = new StackLayout
            {
                Spacing = 2d
            };

            var summaryLayout = new StackLayout
            {
                Padding = new Thickness(15d, 15d, 15d, 0d),
                Orientation = StackOrientation.Horizontal
            };

            var descriptionLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                TextColor = Color.Black
            };
            descriptionLabel.SetBinding(Label.TextProperty, new Binding("PassengersListDescription"));
            summaryLayout.Children.Add(descriptionLabel);

            var occupancyLabel = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Style = GetResource<Style>("OccupancyLevelLabelStyle"),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            // The label joins the bound level, a space and the plural seats text, so an
            // OccupancyLevel of "3" shows as "3 " followed by CarpoolResources.SeatsPlural.
            var occupancyText = new FormattedString();
            var occupancyLevelSpan = new Span();
            occupancyLevelSpan.SetBinding(Span.TextProperty, new Binding("OccupancyLevel"));
            occupancyText.Spans.Add(occupancyLevelSpan);
            occupancyText.Spans.Add(new Span { Text = " " });
            occupancyText.Spans.Add(new Span { Text = CarpoolResources.SeatsPlural });
            occupancyLabel.FormattedText = occupancyText;
            summaryLayout.Children.Add(occupancyLabel);

            headerLayout.Children.Add(summaryLayout);

            // This is a one-unit-high gray rule under the summary, inset 15 on each side to line
            // up with the summary's padding.
            var separator = new BoxView
            {
                Margin = new Thickness(15d, 0d),
                BackgroundColor = Color.FromHex("#DADADA"),
                HeightRequest = 1d,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            headerLayout.Children.Add(separator);

            contentLayout.Children.Add(headerLayout);

            var passengersCollectionView = new CollectionView();
            passengersCollectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("PassengersList"));

            var emptyMessageView = new InformationView
            {
                Margin = new Thickness(15d, 20d),
                Padding = new Thickness(10d),
                Style = GetResource<Style>("NeutralInformationStyle"),
                VerticalOptions = LayoutOptions.Start
            };
            emptyMessageView.SetValue(InformationView.FontSizeProperty, 15d);
            emptyMessageView.SetBinding(InformationView.TextProperty, new Binding("EmptyPassengersListMessage"));
            // The empty view is wrapped in a ContentView and appears whenever PassengersList is
            // bound to a collection with no items.
            passengersCollectionView.EmptyView = new ContentView { Content = emptyMessageView };

            // This lookup runs after the converters and styles have been added, and GetResource
            // checks the page dictionary first, so those page-level keys are already in place when
            // the template is fetched.
            passengersCollectionView.ItemTemplate = GetResource<DataTemplate>("PassengerTemplate");

            contentLayout.Children.Add(passengersCollectionView);
            rootLayout.Children.Add(contentLayout);

            var addPassengerButton = new Control.FloatingButton
            {
                EnabledEndGradientColor = GetResource<Color>("SecondaryEndGradientColor"),
                EnabledStartGradientColor = GetResource<Color>("SecondaryStartGradientColor"),
                HeightRequest = 80d,
                IsEnabled = true,
                SvgColor = GetResource<Color>("MainColorOnColoredBackground"),
                WidthRequest = 80d
            };
            // With PositionProportional, x is 0.97 × (parent width − button width). A 400-wide
            // root with the 80-wide button gives 0.97 × 320 = 310.4, which places the button near
            // the bottom-right corner.
            AbsoluteLayout.SetLayoutBounds(addPassengerButton, new Rectangle(0.97, 0.97, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(addPassengerButton, AbsoluteLayoutFlags.PositionProportional);
            addPassengerButton.SetBinding(Control.FloatingButton.CommandProperty, new Binding("AddPassengerCommand", BindingMode.OneWay));
            addPassengerButton.SetValue(Control.FloatingButton.IconImageHeightRatioProperty, 0.4f);
            addPassengerButton.SetValue(Control.FloatingButton.IconImageWidthRatioProperty, 0.4f);
            // IsEnabled is fixed at true, and whether the command can run is controlled separately
            // through CanAddPassenger.
            addPassengerButton.SetBinding(Control.FloatingButton.IsCommandEnabledProperty, new Binding("CanAddPassenger"));
            // OneTime means the button's visibility is decided once, from BookingPending, when the
            // binding context is applied, and does not follow later changes.
            addPassengerButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("BookingPending", BindingMode.OneTime));
            addPassengerButton.SetValue(Control.FloatingButton.SvgSourceProperty, "resource://FenteVel.Mobile.Image.AddPassenger.svg?assembly=FenteVel.Mobile");
            rootLayout.Children.Add(addPassengerButton);

            // The finished tree is handed to the navigation bar page as its content.
            NavigationBarContent = rootLayout;
        }

        /// <summary>
        /// Looks up the page's own dictionary first, then falls back to application resources; a
        /// key missing from both throws rather than returning a default.
        /// </summary>
        private T GetResource<T>(string key)
        {
            // The cast unboxes value types such as Color, so a stored value of a different type
            // throws InvalidCastException instead of being converted.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;

            // This fallback assumes Application.Current is set.
            return (T)Application.Current.Resources[key];
        }
    }
}
