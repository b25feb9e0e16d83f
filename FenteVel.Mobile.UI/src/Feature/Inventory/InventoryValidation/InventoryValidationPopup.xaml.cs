/*
 * Builds the popup from its XAML layout, binds it to an inventory validation view model, and lets
 * a tap on a label toggle the checkbox.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using FenteVel.BusinessObject;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.Features.Inventory.InventoryValidation;

namespace FenteVel.Mobile.UI.Feature.Inventory.InventoryValidation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InventoryValidationPopup : Popup
    {
        #region Constructors

        public InventoryValidationPopup()
        {
            // Creates the XAML elements, including the CheckBox the tap handler uses.
            InitializeComponent();
            BindViewModel<InventoryValidationPopupViewModel>();
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// XOR with true flips the value both ways, so true becomes false and false becomes true.
        /// </summary>
        private void OnLabelTapped(object sender, EventArgs e)
            => CheckBox.IsChecked ^= true;

        #endregion
    }
}
