/*
 * Business exception with the global error title and a fixed vehicle-resource message about no
 * allocated vehicle.
 */
using FenteVel.Mobile.Features.Vehicle.Resources;

namespace FenteVel.Mobile.Exceptions;

public class NoAllocatedVehicleForEfleetInventoryException : BusinessException
{
    public NoAllocatedVehicleForEfleetInventoryException() : base(i18n.AppResources.GlobalErrorTitle, VehicleResources.NoAllocatedVehicleForEfleetInventoryExceptionMessage)
    {
    }
}
