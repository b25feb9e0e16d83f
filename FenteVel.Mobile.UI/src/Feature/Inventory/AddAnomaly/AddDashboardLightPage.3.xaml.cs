/*
 * Builds the dashboard light page's controls in code: a light type list, labels for the selected
 * light, a blocking switch, pictures, a comment editor and a confirm button, all bound by property
 * name to the view model.
 */
using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using FenteVel.Mobile.UI.Feature.Inventory.AnomalyPicture;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddDashboardLightPage : Control.Page.NavigationBarPage
    {
        /// <summary>
        /// Set only by InitializeComponent, so this and the comment editor stay null until it has
        /// run.
        /// </summary>
        private Switch IsBlockingSwitch;
        private Editor CommentEditor;

        /// <summary>
        /// Bindings resolve by property name; the pictures header receives the whole binding
        /// context.
        /// </summary>
        private void InitializeComponent()
        {
            SetBinding(TitleProperty, nameof(AddDashboardLightPageViewModel.Title));

            var anomalyTypesView = new CollectionView { ItemTemplate = CreateDashboardLightTypeTemplate() };
            anomalyTypesView.SetBinding(ItemsView.ItemsSourceProperty, nameof(AddDashboardLightPageViewModel.AnomalyTypes));

            var selectedTitleLabel = new Label();
            selectedTitleLabel.SetBinding(Label.TextProperty, nameof(AddDashboardLightPageViewModel.SelectedDashboardLightTitle));

            var selectedDescriptionLabel = new Label();
            selectedDescriptionLabel.SetBinding(Label.TextProperty, nameof(AddDashboardLightPageViewModel.SelectedDashboardLightDescription));

            var blockingLabel = new Label();
            blockingLabel.SetBinding(IsVisibleProperty, nameof(AddDashboardLightPageViewModel.CanBlock));

            IsBlockingSwitch = new Switch();
            IsBlockingSwitch.SetBinding(IsVisibleProperty, nameof(AddDashboardLightPageViewModel.CanBlock));
            IsBlockingSwitch.SetBinding(Switch.IsToggledProperty, nameof(AddDashboardLightPageViewModel.IsBlocking));

            var picturesView = new CollectionView
            {
                ItemsLayout = LinearItemsLayout.Horizontal,
                HeaderTemplate = new DataTemplate(() => new AddAnomalyPictureCell()),
                ItemTemplate = new DataTemplate(() => new AnomalyPictureCell())
            };
            picturesView.SetBinding(StructuredItemsView.HeaderProperty, ".");
            picturesView.SetBinding(ItemsView.ItemsSourceProperty, nameof(AddDashboardLightPageViewModel.Pictures));

            CommentEditor = new Editor();
            CommentEditor.SetBinding(Editor.TextProperty, nameof(AddDashboardLightPageViewModel.Comment));

            var confirmButton = new Button();
            confirmButton.SetBinding(Button.CommandProperty, nameof(AddDashboardLightPageViewModel.ConfirmCommand));
            confirmButton.SetBinding(IsEnabledProperty, nameof(AddDashboardLightPageViewModel.CanConfirm));

            Content = new StackLayout
            {
                Children =
                {
                    anomalyTypesView,
                    selectedTitleLabel,
                    selectedDescriptionLabel,
                    blockingLabel,
                    IsBlockingSwitch,
                    picturesView,
                    CommentEditor,
                    confirmButton
                }
            };
        }
    }
}
