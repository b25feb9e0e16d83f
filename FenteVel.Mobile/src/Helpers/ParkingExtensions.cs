using FenteVel.BusinessObject;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Mathematics;
using LocationBase = LORMEVEX.BusinessObject.LocationBase;

namespace FenteVel.Mobile.Helpers;

/// <summary>
/// A parking is read through its full location when it is loaded, its base location otherwise.
/// </summary>
public static class ParkingExtensions
{
    public static string? GetFormattedAddress(this Parking parking)
    {
        return (parking.Location ?? parking.LocationBase)?.GetFormattedAddress();
    }

    public static string? GetName(this Parking parking)
    {
        return (parking.Location ?? parking.LocationBase)?.Name;
    }

    /// <summary>
    /// Only a full location carries a description.
    /// </summary>
    public static string? GetParkingDescription(this Parking parking)
    {
        return parking.Location?.Description;
    }

    /// <summary>
    /// Organisations are compared by id, so two parkings without organisation count as the same.
    /// </summary>
    public static bool HasSameOrganizationAs(this Parking parking, Parking? other)
    {
        return parking.Organization?.Id == other?.Organization?.Id;
    }

    public static bool IsSame(this Parking parking, Parking? other)
    {
        return other != null && parking.Id == other.Id;
    }

    public static FenteVelLocation ToFenteVelLocation(this Parking parking)
    {
        return new FenteVelLocation(parking);
    }

    /// <summary>
    /// False when the parking has no coordinates.
    /// </summary>
    public static bool TryGetLocation(this Parking parking, out GeographicalLocation geographicalLocation, out string? name)
    {
        if (parking.TryGetLocationBase(out LocationBase? location) && location!.Latitude.HasValue && location.Longitude.HasValue)
        {
            geographicalLocation = location.GetGeographicalLocation();
            name = parking.GetName();
            return true;
        }

        geographicalLocation = default;
        name = null;
        return false;
    }

    public static bool TryGetLocationBase(this Parking parking, out LocationBase? location)
    {
        location = parking.Location ?? parking.LocationBase;
        return location != null;
    }
}
