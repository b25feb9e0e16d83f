/*
 * Shows a blocking popup whose view model can signal, while the popup is visible, that a new
 * inventory cannot be submitted. The popup answers by shaking the key restitution prompt label,
 * subscribing in OnAppearing and unsubscribing in OnDisappearing.
 */
using System;
using FenteVel.Mobile.Features.Inventory.InventoryValidation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Inventory.InventoryValidation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InventoryValidationBlockingPopup : Control.Page.Popup
    {
        public InventoryValidationBlockingPopup()
            : base()
        {
            this.InitializeComponent();
            this.BindViewModel<InventoryValidationBlockingPopupViewModel>();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (this.BindingContext is InventoryValidationBlockingPopupViewModel viewModel)
            {
                viewModel.ImpossibleToSubmitNewInventory += this.ShakeButton_Clicked;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (this.BindingContext is InventoryValidationBlockingPopupViewModel viewModel)
            {
                // Unsubscribing stops a hidden popup from animating and from staying referenced by
                // the view model's event.
                viewModel.ImpossibleToSubmitNewInventory -= this.ShakeButton_Clicked;
            }
        }

        private async void ShakeButton_Clicked()
        {
            uint timeout = 50;

            // Six 50 ms moves alternate sides with amplitude falling 15, 10, 5, so the shake lasts
            // about 300 ms.
            await this.KeyRestitutionPromptLabel.TranslateTo(-15, 0, timeout);
            await this.KeyRestitutionPromptLabel.TranslateTo(15, 0, timeout);
            await this.KeyRestitutionPromptLabel.TranslateTo(-10, 0, timeout);
            await this.KeyRestitutionPromptLabel.TranslateTo(10, 0, timeout);
            await this.KeyRestitutionPromptLabel.TranslateTo(-5, 0, timeout);
            await this.KeyRestitutionPromptLabel.TranslateTo(5, 0, timeout);
            // The last move leaves the label 5 to the right, so this snaps it back to rest.
            this.KeyRestitutionPromptLabel.TranslationX = 0;
        }
    }
}
