using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Features.Vehicle.Resources;
using FenteVel.Mobile.Model;
using TalraLor.Entities;
using Wheeler.Entities;

namespace FenteVel.Mobile.Helpers;

/// <summary>
/// What the screens show of a vehicle: its names, seats and trunk, charging, fuel codes, CO2
/// emission and Crit'Air sticker.
/// </summary>
public static class VehicleExtensions
{
    /// <summary>
    /// Grams of CO2 per kilometre up to which an emission is low, then average.
    /// </summary>
    private const decimal LowCarbonEmissionMaximum = 100;
    private const decimal AverageCarbonEmissionMaximum = 150;

    /// <summary>
    /// Only a bike needs no driving licence, so it asks for no confirmation.
    /// </summary>
    public static string? GetBookingConfirmationText(this VehicleBase vehicle, bool isBookingForAnotherDriver = false)
    {
        if (vehicle.VehicleType == VehicleModelType.Bike)
        {
            return null;
        }

        return isBookingForAnotherDriver
            ? NewBookingResources.DriverLicenseConfirmationForBookingAssistant
            : NewBookingResources.ConfirmBooking_DriverLicenseValidity;
    }

    public static CarbonEmissionLevel? GetCarbonEmissionLevel(this VehicleBase vehicle)
    {
        return vehicle.GetCarbonEmissionValue() switch
        {
            null => null,
            <= LowCarbonEmissionMaximum => CarbonEmissionLevel.Low,
            <= AverageCarbonEmissionMaximum => CarbonEmissionLevel.Average,
            _ => CarbonEmissionLevel.High
        };
    }

    /// <summary>
    /// Grams of CO2 per kilometre of a car; null for the other vehicles.
    /// </summary>
    public static decimal? GetCarbonEmissionValue(this VehicleBase vehicle)
    {
        return vehicle.Registration?.Vehicle?.Car?.CarboneDioxide;
    }

    /// <summary>
    /// The Crit'Air sticker image of the vehicle's class; null without a class.
    /// </summary>
    public static string? GetCritAirImagePath(this VehicleBase vehicle)
    {
        return vehicle.IsCritAirAvailable()
            ? $"resource://FenteVel.Mobile.Image.CritAir{vehicle.CritAir}.svg?assembly=FenteVel.Mobile"
            : null;
    }

    /// <summary>
    /// AC and DC charging capacities and outlets of an electric vehicle, one per line; null when
    /// none is known.
    /// </summary>
    public static string? GetFormattedACAndDCAncOutlet(this VehicleBase vehicle)
    {
        var lines = new List<string>();

        if (vehicle.ACChargingCapacity.HasValue)
        {
            lines.Add(string.Format(VehicleResources.Description_ACChargingCapacityFormat, vehicle.ACChargingCapacity));
        }

        if (vehicle.DCChargingCapacity.HasValue)
        {
            lines.Add(string.Format(VehicleResources.Description_DCChargingCapacityFormat, vehicle.DCChargingCapacity));
        }

        if (vehicle.VehicleOutletType.HasValue)
        {
            // The outlet types are flags: several may be set.
            var outlets = System.Enum.GetValues(typeof(VehicleOutletTypeEnum)).Cast<VehicleOutletTypeEnum>()
                .Where(outlet => vehicle.VehicleOutletType.Value.HasFlag(outlet))
                .Select(outlet => outlet.ToString())
                .ToList();

            if (outlets.Count > 0)
            {
                lines.Add(string.Format(outlets.Count == 1 ? VehicleResources.Description_OutletTypeFormat : VehicleResources.Description_OutletsTypeFormat,
                    string.Join(", ", outlets)));
            }
        }

        return lines.Count > 0 ? string.Join("\n", lines) : null;
    }

    /// <summary>
    /// The fuel codes of the vehicle, separated by a slash; null when it has none.
    /// </summary>
    public static string? GetFormattedFuelCode(this Vehicle vehicle)
    {
        var fuelCodes = new[] { vehicle.FuelCode1, vehicle.FuelCode2 }.Where(fuelCode => !string.IsNullOrEmpty(fuelCode)).ToList();

        return fuelCodes.Count > 0 ? string.Join(" / ", fuelCodes) : null;
    }

    /// <summary>
    /// The registration number and the rate category, as "AB-123-CD - City car".
    /// </summary>
    public static string? GetFormattedInformation(this VehicleBase vehicle)
    {
        var parts = new[] { vehicle.DisplayedRegistrationNumber, vehicle.RateCategory?.Name }.Where(part => !string.IsNullOrWhiteSpace(part)).ToList();

        return parts.Count > 0 ? string.Join(" - ", parts) : null;
    }

    /// <summary>
    /// The model and the registration number, naming the vehicle on a map.
    /// </summary>
    public static string? GetFormattedName(this Vehicle vehicle)
    {
        var parts = new[] { vehicle.GetFormattedTitle(), vehicle.DisplayedRegistrationNumber }.Where(part => !string.IsNullOrWhiteSpace(part)).ToList();

        return parts.Count > 0 ? string.Join(" - ", parts) : null;
    }

    /// <summary>
    /// The seats, and the trunk capacity of a car, as "5 places - Trunk: 380 L".
    /// </summary>
    public static string? GetFormattedPlacesNumberAndTrunkCapacity(this VehicleBase vehicle)
    {
        var parts = new List<string>();

        if (vehicle.GetPlacesNumber() is { } placesNumber)
        {
            parts.Add(string.Format(VehicleResources.Description_SeatsNumberFormat, placesNumber));
        }

        if (vehicle.Registration?.Vehicle?.Car?.TrunkCapacity is { } trunkCapacity)
        {
            parts.Add(string.Format(VehicleResources.Description_TrunkCapacityFormat, trunkCapacity.Liters.ToString("0", CultureInfo.CurrentCulture)));
        }

        return parts.Count > 0 ? string.Join(" - ", parts) : null;
    }

    /// <summary>
    /// The brand and the model, as "Renault Zoe".
    /// </summary>
    public static string? GetFormattedTitle(this VehicleBase vehicle)
    {
        var vehicleModel = vehicle.Registration?.Vehicle?.VehicleModel;
        var parts = new[] { vehicleModel?.Brand?.Name, vehicleModel?.Name }.Where(part => !string.IsNullOrWhiteSpace(part)).ToList();

        return parts.Count > 0 ? string.Join(" ", parts) : null;
    }

    /// <summary>
    /// Grams of CO2 per kilometre as shown to the user.
    /// </summary>
    public static string GetFormattedVehicleCarbonEmissionValue(this decimal carbonEmissionValue)
    {
        return string.Format(CultureInfo.CurrentCulture, "{0:0.#} g CO2/km", carbonEmissionValue);
    }

    /// <summary>
    /// The seats of the registration; null when the vehicle has none.
    /// </summary>
    public static byte? GetPlacesNumber(this VehicleBase vehicle)
    {
        return vehicle.Registration?.Seats;
    }

    public static bool HasElectricFuelType(this VehicleBase vehicle)
    {
        return vehicle.IsElectric;
    }

    public static bool IsCritAirAvailable(this VehicleBase vehicle)
    {
        return vehicle?.CritAir != null;
    }

    /// <summary>
    /// A QuanoNo vehicle opened through the Tallatra SDK rather than by the app's own box.
    /// </summary>
    public static bool IsQuanoNoTallatra(this VehicleBase vehicle)
    {
        return vehicle?.HousingType == HousingTypeEntityEnum.QuanoNoTallatra;
    }
}
