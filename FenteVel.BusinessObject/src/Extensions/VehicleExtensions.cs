/*
 * IsElectric returns true for a car whose fuel type is Electric or for a bike whose ElectricBike
 * is true. A null vehicle, car or bike gives false instead of throwing.
 */
using Wheeler.Entities;

namespace FenteVel.BusinessObject.Extensions
{
    public static class VehicleExtensions
    {
        public static bool IsElectric(this Wheeler.BusinessObject.Vehicle vehicle)
        {
            return vehicle?.Car?.FuelType == CarFuelType.Electric
            || vehicle?.Bike?.ElectricBike == true;
        }
    }
}
