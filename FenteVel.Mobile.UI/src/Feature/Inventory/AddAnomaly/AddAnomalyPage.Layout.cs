/*
 * Builds the damage declaration form inside a scroll view: a fixed or selectable location, the
 * damage type, an optional blocking switch with a warning, a photo strip and a length-limited
 * comment. Photo cells are chosen by a PhotoDataTemplateSelector built from the two registered
 * templates.
 */
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.UI.Control;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Feature.Inventory.AnomalyPicture;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly
{
    public partial class AddAnomalyPage : NavigationBarPage
    {
        /// <summary>
        /// Its IsToggled value drives the warning's visibility directly, without going through the
        /// view model.
        /// </summary>
        private Switch IsBlockingSwitch;

        /// <summary>
        /// Feeds the counter: with 12 characters and a maximum of 500 it shows "12/500". A null
        /// Text leaves the Length path unresolved, so the fallback shows "0".
        /// </summary>
        private Editor CommentEditor;

        /// <summary>
        /// Builds the page in code; IsBlockingSwitch and CommentEditor must exist before the name
        /// scope step, and the warning and character counter bind to them.
        /// </summary>
        private void InitializeComponent()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            BackgroundColor = FindResource<Color>("LightPageBackgroundColor");

            var sectionLabelStyle = new Style(typeof(Label))
            {
                BasedOn = FindResource<Style>("PrimaryTextStyle")
            };
            sectionLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 10, 0, 0) });
            sectionLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            sectionLabelStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            Resources.Add("SectionLabelStyle", sectionLabelStyle);

            var takePictureDataTemplate = new DataTemplate(typeof(AddAnomalyPictureCell));
            Resources.Add("TakePictureDataTemplate", takePictureDataTemplate);

            var pictureDataTemplate = new DataTemplate(typeof(AnomalyPictureCell));
            Resources.Add("PictureDataTemplate", pictureDataTemplate);

            var photoDataTemplateSelector = new PhotoDataTemplateSelector
            {
                PictureDataTemplate = pictureDataTemplate,
                TakePictureDataTemplate = takePictureDataTemplate
            };
            Resources.Add("PhotoDataTemplateSelector", photoDataTemplateSelector);

            IsBlockingSwitch = new Switch();
            CommentEditor = new Editor();

            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("IsBlockingSwitch", IsBlockingSwitch);
            if (IsBlockingSwitch.StyleId == null)
            {
                IsBlockingSwitch.StyleId = "IsBlockingSwitch";
            }
            nameScope.RegisterName("CommentEditor", CommentEditor);
            if (CommentEditor.StyleId == null)
            {
                CommentEditor.StyleId = "CommentEditor";
            }

            var textColor = new Color(0.3137255012989044, 0.3333333432674408, 0.3607843220233917, 1d);

            var mainStack = new StackLayout
            {
                Margin = new Thickness(20, 0)
            };

            var titleLabel = new Label
            {
                Margin = new Thickness(0, 35, 0, 0),
                Style = FindResource<Style>("LargeTitleStyle"),
                Text = InventoryResources.DeclareDamageLabel,
                TextColor = FindResource<Color>("LightPrimaryTextColor")
            };
            mainStack.Children.Add(titleLabel);

            var localizationStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };
            localizationStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPreSelectedLocalization"));

            var vehiclePicture = new VectorImage
            {
                HeightRequest = 120,
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = 120
            };
            vehiclePicture.SetBinding(VectorImage.SvgSourceProperty, new Binding("Vehicle.Registration.Picture")
            {
                Converter = FindResource<IValueConverter>("ByteArrayToImageSourceConverter"),
                TargetNullValue = "resource://FenteVel.Mobile.Image.DefaultVehicle.svg?assembly=FenteVel.Mobile"
            });
            localizationStack.Children.Add(vehiclePicture);

            var localizationLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                Style = FindResource<Style>("PrimaryTextStyle"),
                TextColor = textColor,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            localizationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBikeInventory")
            {
                Converter = FindResource<IValueConverter>("InvertedBoolConverter")
            });
            localizationLabel.SetBinding(Label.TextProperty, new Binding("AnomalyLocalization")
            {
                Converter = FindResource<IValueConverter>("EnumDisplayConverter"),
                ConverterParameter = "FenteVel.BusinessObject.Resources.Anomalies.AnomalyResource"
            });
            localizationStack.Children.Add(localizationLabel);
            mainStack.Children.Add(localizationStack);

            var separator = new BoxView
            {
                BackgroundColor = new Color(0.8549019694328308, 0.8549019694328308, 0.8549019694328308, 1d),
                HeightRequest = 1
            };
            separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPreSelectedLocalization"));
            mainStack.Children.Add(separator);

            var damageLocationLabel = new RenvatorLabel
            {
                Style = sectionLabelStyle,
                Text = InventoryResources.DamageLocation
            };
            damageLocationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPreSelectedLocalization")
            {
                Converter = FindResource<IValueConverter>("InvertedBoolConverter")
            });
            mainStack.Children.Add(damageLocationLabel);

            var localizationComboBox = new ComboBoxPopup();
            localizationComboBox.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPreSelectedLocalization")
            {
                Converter = FindResource<IValueConverter>("InvertedBoolConverter")
            });
            localizationComboBox.SetValue(ComboBoxPopup.ItemTemplateHeightProperty, 55);
            localizationComboBox.SetBinding(ComboBoxPopup.ItemsSourceProperty, new Binding("AnomalyLocalizations"));
            localizationComboBox.SetValue(ComboBoxPopup.PlaceholderProperty, "Localisation");
            localizationComboBox.SetBinding(ComboBoxPopup.SelectedItemProperty, new Binding("SelectedLocalizationWrapper"));
            localizationComboBox.SetValue(ComboBoxPopup.TextPropertyNameProperty, "Description");
            mainStack.Children.Add(localizationComboBox);

            var damageNatureLabel = new Label
            {
                Style = sectionLabelStyle,
                Text = InventoryResources.DamageNatureLabel
            };
            mainStack.Children.Add(damageNatureLabel);

            var typeAnomalyComboBox = new ComboBoxPopup();
            typeAnomalyComboBox.SetValue(ComboBoxPopup.ItemTemplateHeightProperty, 55);
            typeAnomalyComboBox.SetBinding(ComboBoxPopup.ItemsSourceProperty, new Binding("TypeAnomalies"));
            typeAnomalyComboBox.SetValue(ComboBoxPopup.PlaceholderProperty, InventoryResources.DamageNaturePlaceholder);
            typeAnomalyComboBox.SetBinding(ComboBoxPopup.SelectedItemProperty, new Binding("SelectedTypeAnomaly"));
            typeAnomalyComboBox.SetValue(ComboBoxPopup.TextPropertyNameProperty, "CurrentTitle");
            mainStack.Children.Add(typeAnomalyComboBox);

            var isBlockingTitleLabel = new Label
            {
                Style = sectionLabelStyle,
                Text = InventoryResources.IsBlockingTitle
            };
            isBlockingTitleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanBlock"));
            mainStack.Children.Add(isBlockingTitleLabel);

            var isBlockingStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };
            isBlockingStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanBlock"));

            IsBlockingSwitch.SetBinding(Switch.IsToggledProperty, new Binding("IsBlocking"));
            IsBlockingSwitch.VerticalOptions = LayoutOptions.Center;
            isBlockingStack.Children.Add(IsBlockingSwitch);

            var isBlockingLabel = new Label
            {
                Margin = new Thickness(0),
                Style = sectionLabelStyle,
                Text = InventoryResources.IsBlockingLabel,
                VerticalTextAlignment = TextAlignment.Start
            };
            isBlockingStack.Children.Add(isBlockingLabel);
            mainStack.Children.Add(isBlockingStack);

            var isBlockingInformation = new InformationView
            {
                Margin = new Thickness(0, 10),
                ContentLabelStyle = FindResource<Style>("SecondaryTextStyle")
            };
            isBlockingInformation.SetValue(InformationView.InfoTypeProperty, InformationType.Warning);
            isBlockingInformation.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsToggled", source: IsBlockingSwitch));
            isBlockingInformation.SetBinding(InformationView.TextProperty, new Binding("IsBlockingInformationMessage"));
            mainStack.Children.Add(isBlockingInformation);

            var addPicturesLabel = new Label
            {
                Style = sectionLabelStyle,
                Text = InventoryResources.AddPicturesLabel
            };
            mainStack.Children.Add(addPicturesLabel);

            var photosCollectionView = new CollectionView
            {
                HeightRequest = 100,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                ItemTemplate = photoDataTemplateSelector,
                ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepItemsInView,
                ItemsLayout = new GridItemsLayout(ItemsLayoutOrientation.Horizontal)
                {
                    HorizontalItemSpacing = 20
                }
            };
            photosCollectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Pictures"));
            mainStack.Children.Add(photosCollectionView);

            var commentHeaderLabel = new Label
            {
                Style = sectionLabelStyle,
                Text = InventoryResources.CommentLabel
            };
            mainStack.Children.Add(commentHeaderLabel);

            var commentShadow = new ShadowMarkupExtension
            {
                Color = FindResource<Color>("DarkGrayColor"),
                Offset = new Point(0, 3),
                BlurRadius = 3f
            };
            var commentPancakeView = new PancakeView
            {
                BackgroundColor = FindResource<Color>("LightBackgroundColor"),
                CornerRadius = new CornerRadius(5),
                Shadow = ((IMarkupExtension<DropShadow>)commentShadow).ProvideValue(null)
            };

            CommentEditor.BackgroundColor = Color.Transparent;
            CommentEditor.FontFamily = "OpenSans";
            CommentEditor.FontSize = 14;
            CommentEditor.HeightRequest = 100;
            CommentEditor.SetBinding(InputView.MaxLengthProperty, new Binding("AnomalyCommentMaxLength"));
            CommentEditor.SetBinding(Editor.TextProperty, new Binding("Comment"));
            CommentEditor.TextColor = FindResource<Color>("DarkGrayColor");
            commentPancakeView.Content = CommentEditor;
            mainStack.Children.Add(commentPancakeView);

            var commentCountLabel = new Label
            {
                Margin = new Thickness(0, 0, 10, 0),
                HorizontalOptions = LayoutOptions.End,
                Style = FindResource<Style>("PrimaryTextStyle"),
                TextColor = FindResource<Color>("LightGrayColor")
            };
            commentCountLabel.SetBinding(Label.TextProperty, new MultiBinding
            {
                StringFormat = "{0}/{1}",
                Bindings =
                {
                    new Binding("Text.Length", source: CommentEditor) { FallbackValue = "0" },
                    new Binding("MaxLength", source: CommentEditor)
                }
            });
            mainStack.Children.Add(commentCountLabel);

            var validateButton = new ConfirmButton();
            validateButton.SetBinding(ConfirmButton.CommandProperty, new Binding("ConfirmCommand"));
            validateButton.SetBinding(ConfirmButton.IsEnabledStateProperty, new Binding("CanConfirm"));
            validateButton.SetValue(ConfirmButton.TextProperty, InventoryResources.SaveDeclarationButton);
            mainStack.Children.Add(validateButton);

            var scrollView = new ScrollView
            {
                BackgroundColor = Color.Transparent,
                Content = mainStack
            };
            NavigationBarContent = scrollView;
        }

        private T FindResource<T>(string key)
        {
            // Page resources win over application resources, so a page-level key shadows an
            // app-wide one.
            if (Resources.TryGetValue(key, out var value))
            {
                return (T)value;
            }
            // An unknown key throws, as does a stored value of another type.
            return (T)Application.Current.Resources[key];
        }
    }
}
