using System.Threading.Tasks;
using FenteVel.Mobile.Common.Button;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.i18n;
using DaldeZo.Library.Mobile.Model.Money;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Helpers;

public static class MoneyPriceExtensions
{
    /// <summary>
    /// Asks the user to accept a higher price before a booking is changed. Null when the price
    /// does not go up, so no question was asked; otherwise whether the user goes on.
    /// </summary>
    public static async Task<bool?> TryShowPriceWarningPopupAsync(this MoneyPrice newPrice, MoneyPrice currentPrice, IDialogViewService dialogViewService)
    {
        if (newPrice == null || currentPrice == null || newPrice.Value <= currentPrice.Value)
        {
            return null;
        }

        return await dialogViewService.ShowPopupAsync<FenteVelPopupParameter, bool>("Message",
            new FenteVelPopupParameter(BookingsResources.PriceChangeWarning_Title,
                string.Format(BookingsResources.PriceChangeWarning_Description, currentPrice, newPrice),
                (AppResources.Continue, ButtonType.Confirm),
                (AppResources.Cancel, ButtonType.Cancel)));
    }
}
