/*
 * Reads charging dates from the first planning entry in the Charging state, giving null when the
 * vehicle, its planning or such an entry is absent, and formats the vehicle price as a MoneyPrice.
 */
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.Mobile.Model.Money;

namespace FenteVel.Mobile.Helpers;

public static class BookingVehicleExtensions
{
    public static DateTime? GetChargeEndDate(this BookingVehicle? bookingVehicle)
    {
        return bookingVehicle?.Planning?.FirstOrDefault(n => n.State == BookingPlanningState.Charging)?.ChargeEnd;
    }

    public static DateTime? GetChargeStartDate(this BookingVehicle? bookingVehicle)
    {
        return bookingVehicle?.Planning?.FirstOrDefault(n => n.State == BookingPlanningState.Charging)?.ChargeStart;
    }
    
    public static string GetFormattedPrice(this BookingVehicle bookingVehicle)
    {
        // The text comes from MoneyPrice.ToString, built from the vehicle's own price and
        // currency.
        return bookingVehicle.ToMoneyPrice().ToString();
    }

    public static MoneyPrice ToMoneyPrice(this BookingVehicle bookingVehicle)
    {
        return new MoneyPrice(bookingVehicle.Price, bookingVehicle.Currency);
    }
}
