/*
 * Builds the carpooling options screen in code as a scroll view around a six-row grid. Visibility
 * is driven by bindings: the passenger list follows IsAddingPassengersToBooking, the carpooling
 * block and its separators follow CanOpenBookingToCarpooling, and the return date row follows
 * IsOpenToCarpooling. Passenger rows come from PassengerTemplateLoader. The add-passenger and next
 * actions bind the same command on both a tap gesture and the inner button.
 */
using Xamarin.Forms;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.UI.Control;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Helpers;

namespace FenteVel.Mobile.UI.Feature.NewBooking.CarpoolingOptions
{
    public partial class CarpoolingOptionsPageContent : ContentView
    {
        /// <summary>
        /// Throws KeyNotFoundException when the key is missing from application resources, so every
        /// style and colour used here must exist there.
        /// </summary>
        private static object FindStaticResource(string key) => Application.Current.Resources[key];

        /// <summary>
        /// Builds the screen in code; the main grid rows are title, passengers, separator,
        /// carpooling, separator, next button.
        /// </summary>
        private void InitializeComponent()
        {
            var scrollView = new ScrollView();
            var mainGrid = new Grid();

            BackgroundColor = (Color)FindStaticResource("LightBackgroundColor");

            mainGrid.Padding = new Thickness(20, 10);
            mainGrid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto,Auto,Auto,Auto,Auto,*"));
            mainGrid.RowSpacing = 20;

            // Title
            var titleLabel = new RenvatorLabel();
            titleLabel.Margin = new Thickness(0, 0, 0, 10);
            titleLabel.Style = (Style)FindStaticResource("LargeTitleStyle");
            titleLabel.Text = NewBookingResources.CarpoolingOptions_Title;
            mainGrid.Children.Add(titleLabel);

            // Adding passengers
            var addPassengersSection = new StackLayout();
            Grid.SetRow(addPassengersSection, 1);
            addPassengersSection.Spacing = 10;

            var addPassengersToggleRow = new StackLayout();
            addPassengersToggleRow.Orientation = StackOrientation.Horizontal;
            addPassengersToggleRow.Spacing = 10;

            var addPassengersSwitch = new Switch();
            addPassengersSwitch.SetBinding(Switch.IsToggledProperty, "IsAddingPassengersToBooking");
            addPassengersSwitch.VerticalOptions = LayoutOptions.Center;
            addPassengersToggleRow.Children.Add(addPassengersSwitch);

            var addPassengersToggleLabel = new RenvatorLabel();
            addPassengersToggleLabel.Style = (Style)FindStaticResource("PrimaryTextStyle");
            addPassengersToggleLabel.Text = CarpoolResources.AddPassengersToggleTitle;
            addPassengersToggleLabel.VerticalOptions = LayoutOptions.Center;
            addPassengersToggleRow.Children.Add(addPassengersToggleLabel);
            addPassengersSection.Children.Add(addPassengersToggleRow);

            var addPassengersDescriptionLabel = new RenvatorLabel();
            addPassengersDescriptionLabel.Style = (Style)FindStaticResource("SecondaryTextStyle");
            addPassengersDescriptionLabel.Text = CarpoolResources.AddPassengersDescription;
            addPassengersSection.Children.Add(addPassengersDescriptionLabel);

            var passengersSection = new StackLayout();
            passengersSection.SetBinding(VisualElement.IsVisibleProperty, "IsAddingPassengersToBooking");
            passengersSection.Spacing = 20;

            var passengersList = new StackLayout();
            passengersList.SetBinding(BindableLayout.ItemsSourceProperty, "PassengersEmails");
            passengersList.Spacing = 20;

            var passengerTemplateLoader = new PassengerTemplateLoader();
            var passengersTemplate = new DataTemplate(passengerTemplateLoader.LoadDataTemplate);
            passengerTemplateLoader.parentValues = new object[]
            {
                passengersTemplate,
                passengersList,
                passengersSection,
                addPassengersSection,
                mainGrid,
                scrollView,
                this
            };
            passengerTemplateLoader.root = this;
            BindableLayout.SetItemTemplate(passengersList, passengersTemplate);
            passengersSection.Children.Add(passengersList);

            var addPassengerGrid = new Grid();
            addPassengerGrid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*,50"));

            var addPassengerContainer = new ContentView();
            Grid.SetColumn(addPassengerContainer, 1);
            var addPassengerTap = new TapGestureRecognizer();
            addPassengerTap.SetBinding(TapGestureRecognizer.CommandProperty, "AddPassengerCommand");
            addPassengerContainer.GestureRecognizers.Add(addPassengerTap);

            var addPassengerButton = new RenvatorImageButton();
            addPassengerButton.SetBinding(RenvatorImageButton.CommandProperty, "AddPassengerCommand");
            addPassengerButton.ImageColor = (Color)FindStaticResource("MainColorOnColoredBackground");
            addPassengerButton.SetBinding(VisualElement.IsEnabledProperty, "CanAddNewPassenger");
            addPassengerButton.SetValue(RenvatorImageButton.SourceProperty, (ImageSource)"resource://FenteVel.Mobile.Image.Add.svg?assembly=FenteVel.Mobile");
            addPassengerButton.Style = (Style)FindStaticResource("FloatingRoundImageButtonStyle");
            addPassengerContainer.Content = addPassengerButton;
            addPassengerGrid.Children.Add(addPassengerContainer);
            passengersSection.Children.Add(addPassengerGrid);
            addPassengersSection.Children.Add(passengersSection);
            mainGrid.Children.Add(addPassengersSection);

            var firstSeparator = new BoxView();
            Grid.SetRow(firstSeparator, 2);
            firstSeparator.Margin = new Thickness(0, 10);
            firstSeparator.SetBinding(VisualElement.IsVisibleProperty, "CanOpenBookingToCarpooling");
            firstSeparator.Style = (Style)FindStaticResource("SeparatorStyle");
            mainGrid.Children.Add(firstSeparator);

            // Opening to carpooling
            var carpoolingSection = new StackLayout();
            Grid.SetRow(carpoolingSection, 3);
            carpoolingSection.SetBinding(VisualElement.IsVisibleProperty, "CanOpenBookingToCarpooling");
            carpoolingSection.Spacing = 10;

            var openToCarpoolingRow = new StackLayout();
            openToCarpoolingRow.Orientation = StackOrientation.Horizontal;
            openToCarpoolingRow.Spacing = 10;

            var openToCarpoolingSwitch = new Switch();
            openToCarpoolingSwitch.SetBinding(Switch.IsToggledProperty, "IsOpenToCarpooling");
            openToCarpoolingSwitch.VerticalOptions = LayoutOptions.Center;
            openToCarpoolingRow.Children.Add(openToCarpoolingSwitch);

            var openToCarpoolingLabel = new RenvatorLabel();
            openToCarpoolingLabel.Style = (Style)FindStaticResource("PrimaryTextStyle");
            openToCarpoolingLabel.Text = NewBookingResources.OpenToCarpooling;
            openToCarpoolingLabel.VerticalOptions = LayoutOptions.Center;
            openToCarpoolingRow.Children.Add(openToCarpoolingLabel);
            carpoolingSection.Children.Add(openToCarpoolingRow);

            var carpoolingDescriptionLabel = new RenvatorLabel();
            carpoolingDescriptionLabel.Style = (Style)FindStaticResource("SecondaryTextStyle");
            carpoolingDescriptionLabel.Text = NewBookingResources.CarpoolingOption_Description;
            carpoolingSection.Children.Add(carpoolingDescriptionLabel);

            var returnDateGrid = new Grid();
            returnDateGrid.Margin = new Thickness(0, 10, 0, 0);
            returnDateGrid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*,auto"));
            returnDateGrid.SetBinding(VisualElement.IsVisibleProperty, "IsOpenToCarpooling");
            returnDateGrid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("auto,auto"));
            returnDateGrid.RowSpacing = 10;

            var returnDateTitleLabel = new RenvatorLabel();
            returnDateTitleLabel.Style = (Style)FindStaticResource("PrimaryTextStyle");
            returnDateTitleLabel.Text = NewBookingResources.CarpoolingOptions_ScheduledReturnDate;
            returnDateTitleLabel.TextColor = (Color)FindStaticResource("EnabledColor");
            returnDateTitleLabel.VerticalOptions = LayoutOptions.Center;
            returnDateGrid.Children.Add(returnDateTitleLabel);

            var returnDateFrame = new Frame();
            Grid.SetColumn(returnDateFrame, 1);
            returnDateFrame.Padding = new Thickness(0);
            returnDateFrame.SetBinding(ViewProperties.CommandProperty, "ChangeReturnDateCommand");
            returnDateFrame.BackgroundColor = (Color)FindStaticResource("LightPageBackgroundColor");
            returnDateFrame.CornerRadius = 4f;
            returnDateFrame.HasShadow = false;
            returnDateFrame.HorizontalOptions = LayoutOptions.End;

            var returnDateLabel = new RenvatorLabel();
            returnDateLabel.Margin = new Thickness(10, 3);
            returnDateLabel.Style = (Style)FindStaticResource("PrimaryTextStyle");
            returnDateLabel.SetBinding(Label.TextProperty, "ReturnDate", stringFormat: "{0:g}");
            returnDateLabel.VerticalOptions = LayoutOptions.Center;
            returnDateLabel.VerticalTextAlignment = TextAlignment.Center;
            returnDateFrame.Content = returnDateLabel;
            returnDateGrid.Children.Add(returnDateFrame);

            var returnDateDescriptionLabel = new RenvatorLabel();
            Grid.SetRow(returnDateDescriptionLabel, 1);
            Grid.SetColumnSpan(returnDateDescriptionLabel, 2);
            returnDateDescriptionLabel.Style = (Style)FindStaticResource("SecondaryTextItalicStyle");
            returnDateDescriptionLabel.Text = NewBookingResources.CarpoolingOption_ReturnDateDescription;
            returnDateDescriptionLabel.TextColor = (Color)FindStaticResource("TextGrayColor");
            returnDateGrid.Children.Add(returnDateDescriptionLabel);
            carpoolingSection.Children.Add(returnDateGrid);
            mainGrid.Children.Add(carpoolingSection);

            var secondSeparator = new BoxView();
            Grid.SetRow(secondSeparator, 4);
            secondSeparator.Margin = new Thickness(0, 10);
            secondSeparator.SetBinding(VisualElement.IsVisibleProperty, "CanOpenBookingToCarpooling");
            secondSeparator.Style = (Style)FindStaticResource("SeparatorStyle");
            mainGrid.Children.Add(secondSeparator);

            // Next button
            var nextSection = new StackLayout();
            Grid.SetRow(nextSection, 5);
            nextSection.Margin = new Thickness(0, 0, -20, 0);
            nextSection.HorizontalOptions = LayoutOptions.EndAndExpand;
            nextSection.Spacing = 0;
            nextSection.VerticalOptions = LayoutOptions.EndAndExpand;

            var nextContainer = new ContentView();
            nextContainer.HorizontalOptions = LayoutOptions.End;
            nextContainer.VerticalOptions = LayoutOptions.End;
            var nextTap = new TapGestureRecognizer();
            nextTap.SetBinding(TapGestureRecognizer.CommandProperty, "NextCommand");
            nextContainer.GestureRecognizers.Add(nextTap);

            var nextButton = new FloatingButton();
            nextButton.SetBinding(FloatingButton.CommandProperty, "NextCommand");
            nextButton.HeightRequest = 75;
            nextButton.SetBinding(FloatingButton.IsCommandEnabledProperty, "IsBookingConfirmationEnabled");
            nextButton.Style = (Style)FindStaticResource("NextButtonStyle");
            nextButton.WidthRequest = 75;
            nextContainer.Content = nextButton;
            nextSection.Children.Add(nextContainer);
            mainGrid.Children.Add(nextSection);

            scrollView.Content = mainGrid;
            Content = scrollView;
        }

        /// <summary>
        /// Builds one passenger row; the parents feed its resource lookups.
        /// </summary>
        private sealed partial class PassengerTemplateLoader
        {
            /// <summary>
            /// Filled in this order: the template, then its enclosing elements from innermost to
            /// outermost, ending with the page.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// The page that owns the template.
            /// </summary>
            internal CarpoolingOptionsPageContent root;
        }
    }
}
