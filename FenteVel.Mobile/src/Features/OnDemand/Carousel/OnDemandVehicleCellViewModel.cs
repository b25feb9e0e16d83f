/*
 * Formats one on-demand vehicle for a carousel cell: brand, model and registration, fuel type with
 * seat count, and hourly price. The fuel and seats text is built once in the constructor, so later
 * changes to the vehicle data are not reflected there, while the other two strings are recomputed
 * on each read.
 */
#nullable enable

using FenteVel.Mobile.Features.OnDemand.Resources;
using FenteVel.Mobile.Features.Vehicle.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.Mobile.ViewModel;
using Wheeler.BusinessObject;
using Wheeler.BusinessObject.Resources;

namespace FenteVel.Mobile.Features.OnDemand.Carousel;

public class OnDemandVehicleCellViewModel : CellViewModelBase<OnDemandBookingVehicle>
{
    public OnDemandVehicleCellViewModel(OnDemandBookingVehicle data) : base(data)
    {
        SetFuelTypeAndSeats();
    }

    public string BrandAndRegistration
    {
        get
        {
            VehicleModel vehicleModel = Data.Vehicle.Registration.Vehicle.VehicleModel;

            // Produces text shaped like "Brand Model - registration", reading the chain without
            // null checks.
            return $"{vehicleModel.Brand.Name} {vehicleModel.Name}" +
                $" - {Data.Vehicle.DisplayedRegistrationNumber}";
        }
    }

    public string? FuelTypeAndSeats { get; private set; }

    public string PricePerHour => string.Format(OnDemandResources.PricePerHourFormat, Data.PricePerHour, Data.Currency);

    private void SetFuelTypeAndSeats()
    {
        string fuelTypeAndSeats = string.Empty;

        Car? car = Data.Vehicle?.Registration?.Vehicle?.Car;
        byte? seats = Data.Vehicle?.Registration?.Seats;

        // Without a car the text stays empty even when a seat count is known.
        if (car is null)
        {
            FuelTypeAndSeats = fuelTypeAndSeats;
            return;
        }

        fuelTypeAndSeats += car.FuelType.GetDisplayName(typeof(CarResource));

        // A null seat count compares as false here, so only a positive count is appended.
        if (seats > 0)
        {
            // The separator is only added when a fuel name came first, giving "fuel - seats", or
            // just the seats text when the fuel name is empty.
            if (!string.IsNullOrEmpty(fuelTypeAndSeats))
            {
                fuelTypeAndSeats += " - ";
            }

            fuelTypeAndSeats += string.Format(VehicleResources.Description_SeatsNumberFormat, seats);
        }

        FuelTypeAndSeats = fuelTypeAndSeats;
    }
}
