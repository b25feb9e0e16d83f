/*
 * Builds the standard cancel and confirm buttons for any popup with a boolean result. Tapping
 * either button resolves the popup through TrySetResultAsync, with false for cancel and true for
 * confirm.
 */
using FenteVel.Mobile.Common.Button;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.Popup
{
    public static class TrueFalsePopupExtensions
    {
        public static ButtonCellObservable<ButtonType> GetDefaultFalseButton(this PopupWithResultViewModelBase<bool> instance, string text = null)
        {
            // A null text falls back to the localized Cancel resource. An empty string is kept as
            // it is, because ?? only replaces null.
            return new ButtonCellObservable<ButtonType>
            {
                Text = text ?? i18n.AppResources.Cancel,
                ViewState = ButtonType.Cancel,
                TapCommand = CommandFactory.CreateCommand(() => instance.TrySetResultAsync(false))
            };
        }

        public static ButtonCellObservable<ButtonType> GetDefaultTrueButton(this PopupWithResultViewModelBase<bool> instance, string text = null)
        {
            return new ButtonCellObservable<ButtonType>
            {
                Text = text ?? i18n.AppResources.News_ConfirmText,
                ViewState = ButtonType.Confirm,
                TapCommand = CommandFactory.CreateCommand(() => instance.TrySetResultAsync(true))
            };
        }
    }
}
