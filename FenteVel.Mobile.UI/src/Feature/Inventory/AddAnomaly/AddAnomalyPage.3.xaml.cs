/*
 * Builds the anomaly form in code; its controls bind by property path to the page's binding
 * context, two-way wherever the user edits values.
 */
using System;
using FenteVel.Entities;
using FenteVel.Mobile.UI.Feature.Inventory.AnomalyPicture;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly
{
    public partial class AddAnomalyPage : FenteVel.Mobile.UI.Control.Page.NavigationBarPage
    {
        private Switch IsBlockingSwitch;

        private Editor CommentEditor;

        private void InitializeComponent()
        {
            var invertedBoolConverter = new InvertedBoolConverter();

            this.SetBinding(TitleProperty, "Title");

            var registrationPicture = new Image { Aspect = Aspect.AspectFit };
            registrationPicture.SetBinding(Image.SourceProperty, "Vehicle.Registration.Picture", converter: new ByteArrayToImageSourceConverter());
            registrationPicture.SetBinding(IsVisibleProperty, "IsBikeInventory", converter: invertedBoolConverter);

            var localizationPicker = new Picker { ItemsSource = Enum.GetValues(typeof(AnomalyLocalization)) };
            localizationPicker.SetBinding(Picker.SelectedItemProperty, "AnomalyLocalization", BindingMode.TwoWay);

            var localizationSchema = new StackLayout
            {
                Children = { registrationPicture, localizationPicker }
            };
            localizationSchema.SetBinding(IsVisibleProperty, "HasPreSelectedLocalization", converter: invertedBoolConverter);

            var localizationsPicker = new Picker();
            localizationsPicker.SetBinding(IsEnabledProperty, "HasPreSelectedLocalization", converter: invertedBoolConverter);
            localizationsPicker.SetBinding(Picker.ItemsSourceProperty, "AnomalyLocalizations");
            localizationsPicker.SetBinding(Picker.SelectedItemProperty, "SelectedLocalizationWrapper", BindingMode.TwoWay);

            var typeAnomalyPicker = new Picker();
            typeAnomalyPicker.SetBinding(Picker.ItemsSourceProperty, "TypeAnomalies");
            typeAnomalyPicker.SetBinding(Picker.SelectedItemProperty, "SelectedTypeAnomaly", BindingMode.TwoWay);

            IsBlockingSwitch = new Switch();
            IsBlockingSwitch.SetBinding(IsVisibleProperty, "CanBlock");
            IsBlockingSwitch.SetBinding(Switch.IsToggledProperty, "IsBlocking", BindingMode.TwoWay);

            var isBlockingInformationLabel = new Label();
            isBlockingInformationLabel.SetBinding(IsVisibleProperty, "CanBlock");
            isBlockingInformationLabel.SetBinding(Label.TextProperty, "IsBlockingInformationMessage");

            var picturesView = new CollectionView
            {
                ItemsLayout = LinearItemsLayout.Horizontal,
                HeaderTemplate = new DataTemplate(typeof(AddAnomalyPictureCell)),
                ItemTemplate = new DataTemplate(typeof(AnomalyPictureCell))
            };
            picturesView.SetBinding(ItemsView.ItemsSourceProperty, "Pictures");
            picturesView.SetBinding(StructuredItemsView.HeaderProperty, ".");

            CommentEditor = new Editor { AutoSize = EditorAutoSizeOption.TextChanges };
            CommentEditor.SetBinding(InputView.MaxLengthProperty, "AnomalyCommentMaxLength");
            CommentEditor.SetBinding(Editor.TextProperty, "Comment", BindingMode.TwoWay);

            var confirmButton = new Button();
            confirmButton.SetBinding(Button.CommandProperty, "ConfirmCommand");
            confirmButton.SetBinding(IsEnabledProperty, "CanConfirm");

            Content = new StackLayout
            {
                Children =
                {
                    new ScrollView
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Content = new StackLayout
                        {
                            Children =
                            {
                                localizationSchema,
                                localizationsPicker,
                                typeAnomalyPicker,
                                new StackLayout
                                {
                                    Orientation = StackOrientation.Horizontal,
                                    Children = { IsBlockingSwitch, isBlockingInformationLabel }
                                },
                                picturesView,
                                CommentEditor
                            }
                        }
                    },
                    confirmButton
                }
            };
        }
    }
}
