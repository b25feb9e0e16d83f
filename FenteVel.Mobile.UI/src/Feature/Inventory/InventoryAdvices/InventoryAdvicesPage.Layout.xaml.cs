/*
 * Builds the advices card page in code: it registers the page in its name scope, fills a
 * page-level dictionary of styles, then adds a vehicle header card, a scrollable list of advices
 * and fixed confirm and don't-remind actions. Styles must be added before the views that look them
 * up.
 */
using FenteVel.Mobile.Features.Inventory.InventoryAdvices;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Feature.KeyCabinet.Control;
using DaldeZo.Library.Mobile.UI.Controls;
using Sharpnado.Shades;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.InventoryAdvices
{
    public partial class InventoryAdvicesPage : CardPage
    {
        /// <summary>
        /// Holds the page itself, under the same name it registers in its name scope.
        /// </summary>
        private InventoryAdvicesPage MyAccountView;

        /// <summary>
        /// Page resources must be added before the views that look them up are built.
        /// </summary>
        private void InitializeComponent()
        {
            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("MyAccountView", this);
            if (StyleId == null)
            {
                StyleId = "MyAccountView";
            }
            MyAccountView = this;

            var resources = new ResourceDictionary();
            Resources = resources;

            resources.Add("VehicleDetailTitleLabelStyle", new Style(typeof(Label))
            {
                BasedOn = FindResource<Style>("LargeTitleStyle")
            });

            resources.Add("VehicleDetailLabelStyle", new Style(typeof(Label))
            {
                BasedOn = FindResource<Style>("SecondaryTextStyle")
            });

            var adviceShade = new SingleShadeExtension
            {
                Color = FindResource<Color>("ShadowDefaultColor"),
                BlurRadius = 4d,
                Opacity = 0.5,
                Offset = new Point(4, 4)
            };
            resources.Add("AdviceFrameShadowStyle", new Style(typeof(Shadows))
            {
                Setters =
                {
                    new Setter { Property = Shadows.ShadesProperty, Value = ((IMarkupExtension<ReadOnlyCollection<Shade>>)adviceShade).ProvideValue(null) },
                    new Setter { Property = Shadows.CornerRadiusProperty, Value = 20 },
                    new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(30, 0) }
                }
            });

            resources.Add("AdviceFrameStyle", new Style(typeof(Frame))
            {
                Setters =
                {
                    new Setter { Property = View.MarginProperty, Value = new Thickness(2) },
                    new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(20, 5) },
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#EEEEF3") },
                    new Setter { Property = Frame.BorderColorProperty, Value = Color.FromHex("#F4F9FF") },
                    new Setter { Property = Frame.CornerRadiusProperty, Value = 20f },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start },
                    new Setter { Property = Frame.HasShadowProperty, Value = false }
                }
            });

            resources.Add("AdviceIconStyle", new Style(typeof(VectorImage))
            {
                Setters =
                {
                    new Setter { Property = VectorImage.ImageColorProperty, Value = FindResource<object>("DarkGrayColor") },
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d }
                }
            });

            resources.Add("BubbleNumberStyle", new Style(typeof(CircleButton))
            {
                Setters =
                {
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start },
                    new Setter { Property = CircleButton.BackgroundColorProperty, Value = FindResource<object>("InformationBackgroundColor") },
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = 30d }
                }
            });

            resources.Add("BubbleNumberTextStyle", new Style(typeof(Label))
            {
                BasedOn = FindResource<Style>("SecondaryTextStyle"),
                Setters =
                {
                    new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
                    new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center },
                    new Setter { Property = Label.TextColorProperty, Value = FindResource<object>("LightBackgroundColor") }
                }
            });

            resources.Add("AdviceContentTextStyle", new Style(typeof(Label))
            {
                BasedOn = FindResource<Style>("SecondaryTextStyle"),
                Setters =
                {
                    new Setter { Property = View.MarginProperty, Value = new Thickness(15, 0, 0, 0) },
                    new Setter { Property = Label.LineHeightProperty, Value = 1d },
                    new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                    new Setter { Property = Label.TextColorProperty, Value = FindResource<object>("DarkGrayColor") }
                }
            });

            BackgroundColor = FindResource<Color>("LightPageBackgroundColor");
            HeaderBackground = FindResource<LinearGradientBrush>("SecondaryLinearGradientBrush");
            SetValue(CardPage.UseSafeAreaProperty, true);

            var vehicleImage = new VectorImage();
            vehicleImage.SetBinding(VectorImage.SvgSourceProperty, new Binding("Booking.Vehicle.Registration.Picture", converter: FindResource<IValueConverter>("ByteArrayToImageSourceConverter"))
            {
                TargetNullValue = "resource://FenteVel.Mobile.Image.DefaultVehicle.svg?assembly=FenteVel.Mobile"
            });

            var vehicleImageView = new ContentView
            {
                HeightRequest = 100,
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = 100,
                Content = vehicleImage
            };
            Grid.SetColumn(vehicleImageView, 0);

            var modelLabel = new Label
            {
                FontFamily = "OpenSansSemiBold",
                Style = FindResource<Style>("VehicleDetailTitleLabelStyle")
            };
            modelLabel.SetBinding(Label.TextProperty, "Booking.Vehicle.Registration.Vehicle.VehicleModel.Name");

            var brandLabel = new Label
            {
                Style = FindResource<Style>("VehicleDetailLabelStyle")
            };
            brandLabel.SetBinding(Label.TextProperty, "Booking.Vehicle.Registration.Vehicle.VehicleModel.Brand.Name");

            var registrationLabel = new Label
            {
                Style = FindResource<Style>("VehicleDetailLabelStyle")
            };
            registrationLabel.SetBinding(Label.TextProperty, "Booking.Vehicle.DisplayedRegistrationNumber");

            var vehicleDetails = new StackLayout
            {
                Margin = new Thickness(20, 0, 20, 0),
                Spacing = 0,
                Children = { modelLabel, brandLabel, registrationLabel }
            };
            Grid.SetColumn(vehicleDetails, 1);

            var vehicleGrid = new Grid
            {
                Margin = new Thickness(20, 0),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                VerticalOptions = LayoutOptions.Start
            };
            vehicleGrid.Children.Add(vehicleImageView);
            vehicleGrid.Children.Add(vehicleDetails);

            var keyCabinetThumbnail = new KeyCabinetThumbnail();
            keyCabinetThumbnail.SetValue(KeyCabinetThumbnail.FontSizeProperty, 11d);
            keyCabinetThumbnail.HorizontalOptions = LayoutOptions.EndAndExpand;
            keyCabinetThumbnail.SetBinding(VisualElement.IsVisibleProperty, "ShowAccessCode");
            keyCabinetThumbnail.SetBinding(KeyCabinetThumbnail.TextProperty, "AccessCodeFormattedText");

            CardContent = new StackLayout
            {
                Children = { vehicleGrid, keyCabinetThumbnail }
            };

            var pageGrid = new Grid
            {
                BackgroundColor = FindResource<Color>("LightPageBackgroundColor"),
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            var scrollView = new ScrollView
            {
                Padding = new Thickness(0, 0, 0, 20)
            };
            Grid.SetRow(scrollView, 0);

            var titleLabel = new Label
            {
                Margin = new Thickness(30, 20, 0, 20),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = FindResource<Style>("LargeTitleStyle"),
                Text = InventoryResources.AdvicesTitle,
                TextColor = FindResource<Color>("LightPrimaryTextColor"),
                VerticalOptions = LayoutOptions.Start
            };

            var scrollContent = new StackLayout();
            scrollContent.Children.Add(titleLabel);

            var adviceList = new StackLayout
            {
                Spacing = 20
            };
            adviceList.SetBinding(BindableLayout.ItemsSourceProperty, "Advices");

            BindableLayout.SetItemTemplate(adviceList, CreateAdviceTemplate());

            scrollContent.Children.Add(adviceList);
            scrollView.Content = scrollContent;
            pageGrid.Children.Add(scrollView);

            var confirmButton = new ConfirmButton();
            confirmButton.SetBinding(ConfirmButton.CommandProperty, "ConfirmCommand");
            confirmButton.SetValue(ConfirmButton.TextProperty, InventoryResources.AdvicesConfirmationButton);

            var doNotRemindMeTap = new TapGestureRecognizer();
            doNotRemindMeTap.SetBinding(TapGestureRecognizer.CommandProperty, "DotNotRemindMeCommand");

            var doNotRemindMeLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                Style = FindResource<Style>("TitleStyle"),
                Text = AppResources.DoNotRemindMe,
                TextDecorations = TextDecorations.Underline
            };
            doNotRemindMeLabel.GestureRecognizers.Add(doNotRemindMeTap);

            var actions = new StackLayout
            {
                Margin = new Thickness(0, 0, 0, 15),
                Spacing = 0,
                Children = { confirmButton, doNotRemindMeLabel }
            };
            Grid.SetRow(actions, 1);
            pageGrid.Children.Add(actions);

            PageContent = pageGrid;
        }

        /// <summary>
        /// Looks in the page's own dictionary first, so styles added in InitializeComponent
        /// resolve; anything else falls back to the application resources, whose indexer throws
        /// when the key is absent.
        /// </summary>
        private T FindResource<T>(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out object value))
            {
                // A page entry of the wrong type throws here instead of falling through to the
                // application resources.
                return (T)value;
            }
            return (T)Application.Current.Resources[key];
        }
    }
}
