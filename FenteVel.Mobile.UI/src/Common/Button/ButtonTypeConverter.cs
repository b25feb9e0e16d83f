/*
 * Maps a ButtonType value to one of the shared button styles held by
 * RenvatorButtonStylesDictionaryHelper, for use in bindings; only the forward conversion is
 * supported.
 */
using FenteVel.Mobile.Common.Button;
using FenteVel.Mobile.UI.Helper;
using FenteVel.Mobile.UI.Converter;
using System;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Common.Button
{
    public class ButtonTypeConverter : ConverterBase<ButtonType, Style>
    {
        protected override Style Convert(ButtonType value, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                case ButtonType.Confirm:
                    return RenvatorButtonStylesDictionaryHelper.ConfirmButtonStyle;
                case ButtonType.ConfirmDeletion:
                    return RenvatorButtonStylesDictionaryHelper.ConfirmDeletionButtonStyle;
                case ButtonType.Cancel:
                    return RenvatorButtonStylesDictionaryHelper.CancelButtonStyle;
                default:
                    // Any other enum value yields null, so no style is supplied.
                    return null;
            }
        }

        protected override ButtonType ConvertBack(Style value, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only: a binding that writes back to the source throws.
            throw new NotImplementedException();
        }
    }


}
