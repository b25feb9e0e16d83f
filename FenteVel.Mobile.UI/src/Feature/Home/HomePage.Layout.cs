/*
 * Builds the home card with avatar, name, organization and parking details, an optional
 * administrative switch, a four-column menu and a notifications button spanning both rows. Visual
 * states named after HomeViewState values swap the navigation bar brush, and Administrative and
 * EFleet get the administrative gradient.
 */
using FenteVel.Mobile.Features.Home;
using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.Features.MyAccount.Resources;
using FenteVel.Mobile.UI.Common.Page;
using FenteVel.Mobile.UI.Common.SegmentedControl;
using FenteVel.Mobile.UI.Feature.Notifications;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Home
{
    public partial class HomePage : CardPage<HomePageViewModel>
    {
        private HomePage Self;

        /// <summary>
        /// Created empty and passed to CardPage.CardPageContentProperty as the last step, after the
        /// card content and visual states.
        /// </summary>
        private Grid ContentGrid;

        /// <summary>
        /// Builds the page in code; menu buttons share grid columns and visibility bindings against
        /// HomeViewState.EFleet decide which of each pair shows.
        /// </summary>
        private void InitializeComponent()
        {
            T Resource<T>(string key) => (T)Application.Current.Resources[key];

            Self = this;
            ContentGrid = new Grid();

            BackgroundColor = Resource<Color>("LightPageBackgroundColor");
            SetBinding(PageBase.CloseCommandProperty, new Binding("CloseCommand"));
            IconImageSource = "home";
            SetValue(PageBase.IsCloseButtonVisibleProperty, (bool?)false);
            NavigationBarBackground = Resource<LinearGradientBrush>("SecondaryLinearGradientBrush");

            var cardContent = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            var accountLayout = new StackLayout { Spacing = 0 };
            Grid.SetRow(accountLayout, 0);
            Grid.SetColumn(accountLayout, 0);

            var avatarButton = new RenvatorImageButton
            {
                Margin = new Thickness(0, 0, 0, 10),
                HeightRequest = 80,
                WidthRequest = 80,
                HorizontalOptions = LayoutOptions.Center
            };
            avatarButton.SetValue(RenvatorImageButton.BackgroundColorProperty, Color.Transparent);
            avatarButton.SetBinding(RenvatorImageButton.CommandProperty, new Binding("NavigateToMyAccountCommand"));
            avatarButton.SetValue(RenvatorImageButton.CornerRadiusProperty, 40);
            avatarButton.SetBinding(RenvatorImageButton.SourceProperty, new Binding("Person.Picture")
            {
                Converter = Resource<IValueConverter>("ByteArrayToImageSourceConverter"),
                TargetNullValue = "resource://FenteVel.Mobile.Image.GegeAvatar.svg?assembly=FenteVel.Mobile"
            });
            accountLayout.Children.Add(avatarButton);

            var myAccountLabel = new RenvatorLabel
            {
                Margin = new Thickness(0, -5, 0, 0),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = Resource<Style>("SmallTextStyle"),
                Text = HomeResources.MyAccount,
                VerticalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Start
            };
            var myAccountTap = new TapGestureRecognizer();
            myAccountTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("NavigateToMyAccountCommand"));
            myAccountLabel.GestureRecognizers.Add(myAccountTap);
            accountLayout.Children.Add(myAccountLabel);
            cardContent.Children.Add(accountLayout);

            var detailsLayout = new StackLayout
            {
                Margin = new Thickness(0, 15, 0, 0),
                Spacing = 0,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(detailsLayout, 0);
            Grid.SetColumn(detailsLayout, 1);

            RenvatorLabel DetailLabel(string styleKey) => new RenvatorLabel
            {
                Margin = new Thickness(5, 0, 45, 2),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.TailTruncation,
                Style = Resource<Style>(styleKey),
                VerticalOptions = LayoutOptions.StartAndExpand
            };

            var nameLabel = DetailLabel("TitleStyle");
            var firstNameSpan = new Span();
            firstNameSpan.SetBinding(Span.TextProperty, new Binding("Person.FirstName"));
            var lastNameSpan = new Span();
            lastNameSpan.SetBinding(Span.TextProperty, new Binding("Person.LastName", stringFormat: " {0}"));
            nameLabel.FormattedText = new FormattedString { Spans = { firstNameSpan, lastNameSpan } };
            detailsLayout.Children.Add(nameLabel);

            var organizationLabel = DetailLabel("SecondaryTextStyle");
            organizationLabel.SetBinding(Label.TextProperty, new Binding("Person.DefaultContract.Organization.Name"));
            detailsLayout.Children.Add(organizationLabel);

            var parkingLabel = DetailLabel("SecondaryTextStyle");
            parkingLabel.SetBinding(Label.TextProperty, new Binding("Person.DefaultParking.Location.Name"));
            detailsLayout.Children.Add(parkingLabel);

            var administrativeSegments = new RenvatorSegmentedControl
            {
                Margin = new Thickness(0, 10, 40, 0),
                HeightRequest = 30,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            administrativeSegments.SetBinding(RenvatorSegmentedControl.CommandProperty, new Binding("AdministrativeSelectedSegmentChangedCommand"));
            administrativeSegments.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAdministrativeSwitchVisible"));
            administrativeSegments.SetBinding(RenvatorSegmentedControl.ItemsSourceProperty, new Binding("AdministrativeSegmentCells"));
            administrativeSegments.SetValue(RenvatorSegmentedControl.ItemTemplateProperty, new DataTemplate(LoadSegmentTemplate));
            detailsLayout.Children.Add(administrativeSegments);
            cardContent.Children.Add(detailsLayout);

            var menuGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            Grid.SetRow(menuGrid, 1);
            Grid.SetColumnSpan(menuGrid, 2);
            menuGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsMenuVisible"));

            RenvatorImageTextButton MenuButton(int column, string commandPath, string imageSource, string text)
            {
                var button = new RenvatorImageTextButton
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Style = Resource<Style>("InlineMenuStyle")
                };
                Grid.SetColumn(button, column);
                button.SetBinding(RenvatorImageTextButton.CommandProperty, new Binding(commandPath));
                button.SetValue(RenvatorImageText.ImageSourceProperty, (ImageSource)imageSource);
                button.SetValue(RenvatorImageText.TextProperty, text);
                return button;
            }

            var newBookingButton = MenuButton(0, "NavigateToNewBookingLocationSelectionCommand",
                "resource://FenteVel.Mobile.Image.CrossCircle.svg?assembly=FenteVel.Mobile", HomeResources.NewBooking);
            newBookingButton.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("ViewState", BindingMode.OneWay, Resource<IValueConverter>("IsDifferentConverter"), HomeViewState.EFleet));
            menuGrid.Children.Add(newBookingButton);

            var inventoryButton = MenuButton(0, "NavigateEFleetInventoryCommand",
                "resource://FenteVel.Mobile.Image.Warning.svg?assembly=FenteVel.Mobile", InventoryResources.Inventory);
            inventoryButton.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("ViewState", BindingMode.OneWay, Resource<IValueConverter>("IsEqualConverter"), HomeViewState.EFleet));
            menuGrid.Children.Add(inventoryButton);

            var carpoolButton = MenuButton(1, "CarpoolCommand",
                "resource://FenteVel.Mobile.Image.Car.svg?assembly=FenteVel.Mobile", HomeResources.Carpool);
            carpoolButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCarpoolEnabled"));
            menuGrid.Children.Add(carpoolButton);

            var ridesButton = MenuButton(3, "ShowBookingsCommand",
                "resource://FenteVel.Mobile.Image.Agenda.svg?assembly=FenteVel.Mobile", HomeResources.Rides);
            ridesButton.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("ViewState", converter: Resource<IValueConverter>("IsDifferentConverter"), converterParameter: HomeViewState.EFleet));
            menuGrid.Children.Add(ridesButton);

            var messagesButton = MenuButton(3, "NavigateToMessagesCommand",
                "resource://FenteVel.Mobile.Image.Messages.svg?assembly=FenteVel.Mobile", MyAccountResources.Messages);
            messagesButton.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("ViewState", converter: Resource<IValueConverter>("IsEqualConverter"), converterParameter: HomeViewState.EFleet));
            menuGrid.Children.Add(messagesButton);
            cardContent.Children.Add(menuGrid);

            var notificationsButton = new NotificationsButton
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRowSpan(notificationsButton, 2);
            Grid.SetColumnSpan(notificationsButton, 2);
            notificationsButton.SetBinding(BindableObject.BindingContextProperty, new Binding("NotificationsViewModel"));
            cardContent.Children.Add(notificationsButton);

            CardContent = cardContent;

            VisualState NavigationBarState(string name, string brushKey) => new VisualState
            {
                Name = name,
                Setters =
                {
                    new Setter
                    {
                        Property = CardPage.NavigationBarBackgroundProperty,
                        Value = Resource<object>(brushKey)
                    }
                }
            };

            var viewStateGroup = new VisualStateGroup
            {
                Name = "HomeViewState",
                States =
                {
                    NavigationBarState("Unknown", "SecondaryLinearGradientBrush"),
                    NavigationBarState("Subscriber", "SecondaryLinearGradientBrush"),
                    NavigationBarState("OnDemand", "SecondaryLinearGradientBrush"),
                    NavigationBarState("Administrative", "AdministrativeLinearGradientBrush"),
                    NavigationBarState("EFleet", "AdministrativeLinearGradientBrush")
                }
            };
            VisualStateManager.GetVisualStateGroups(this).Add(viewStateGroup);

            SetValue(CardPage.CardPageContentProperty, ContentGrid);
        }

        /// <summary>
        /// One administrative segment: its text, coloured by its selection state.
        /// </summary>
        private static object LoadSegmentTemplate() => new SegmentCell();
    }
}
