using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;

namespace FenteVel.Mobile.UI.Common.Popup
{
    /// <summary>
    /// Extends the shared PopupModule with the app-wide popups: the activity overlay that the
    /// dialog service needs from its start, and the message popups (centered or at the bottom)
    /// that show a FenteVelPopupParameter and answer true for its first button.
    /// </summary>
    public class PopupModule : FenteVel.Mobile.Common.Popup.PopupModule, IUiModule, IDefinition
    {
        public PopupModule()
        {
            DialogDefinitions.AddDialog<AppCommonActivityPopup>(AppCommonActivityViewModel.AppCommonActivityPopupDialogKey, AppCommonActivityViewModel.Current);
            DialogDefinitions.AddDialog<Popup, TrueFalsePopupViewModel>("Message");
            DialogDefinitions.AddDialog<BottomPopup, TrueFalsePopupViewModel>("BottomMessage");
        }

        public Definitions<DialogDefinition> DialogDefinitions { get; } = new Definitions<DialogDefinition>();

        /// <summary>
        /// This module defines no pages.
        /// </summary>
        public Definitions<NavigationDefinition> NavigationDefinitions => null;
    }
}
