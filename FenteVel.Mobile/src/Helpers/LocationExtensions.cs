/*
 * Extension methods that turn location objects into display text, map coordinates or other
 * location shapes. The two formatting methods build an address line the same way, except for the
 * separators. A place of interest with no postal code shows its address alone, and
 * GetFormattedNameAndAddress also puts a non-blank name in front. The conversion methods copy
 * fields from a LocationBase into a FreeDestinationParameter or a Location. No state is shared, so
 * the methods can be called in any order.
 */
using LORMEVEX.BusinessObject;
using LORMEVEX.Entities;
using DaldeZo.Library.Mobile.Model.Mathematics;
using LocationBase = LORMEVEX.BusinessObject.LocationBase;

namespace FenteVel.Mobile.Helpers;

public static class LocationExtensions
{
    public static string? GetFormattedAddress(this LocationBase location)
    {
        // A place of interest without a postal code shows only its address.
        if (location.LocationType == LocationTypeEntityEnum.PlaceOfInterest && location.PostalCode == null)
        {
            // This returns null when Address is null, which is why the method returns a nullable
            // string.
            return location.Address;
        }
        
        // Gives "Address - PostalCode City"; null parts become empty, so the separators stay.
        return location.Address + " - " + location.PostalCode + " " + location.City;
    }
    
    public static string? GetFormattedNameAndAddress(this LocationBase locationBase)
    {
        // Uses comma separators, unlike GetFormattedAddress.
        string address = locationBase.LocationType == LocationTypeEntityEnum.PlaceOfInterest && locationBase.PostalCode == null
            ? locationBase.Address
            : locationBase.Address + ", " + locationBase.PostalCode + ", " + locationBase.City;
        
        // A name that is null, empty or only whitespace is left out, so the result is the bare
        // address.
        if (!string.IsNullOrWhiteSpace(locationBase.Name))
        {
            // With Name "N", Address "A", PostalCode "P" and City "C", the result is "N, A, P, C".
            return locationBase.Name + ", " + address;
        }
        
        return address;
    }

    public static GeographicalLocation GetGeographicalLocation(this LocationBase locationBase)
    {
        // A missing coordinate becomes 0.
        GeographicalLocation geographicalLocation = new(new Angle(locationBase.Latitude ?? 0), new Angle(locationBase.Longitude ?? 0));
        // Callers cannot tell a location with no coordinates from a real point at 0, 0.
        return geographicalLocation;
    }

    public static string? GetLocationDescription(this Location location)
    {
        return location.Description;
    }

    /// <summary>
    /// Only the name, address parts and coordinates are carried over, and the parameter's Country
    /// gets CountryName, not the Country value that ToLocation copies.
    /// </summary>
    public static FreeDestinationParameter ToFreeDestinationParameter(this LORMEVEX.BusinessObject.LocationBase locationBase)
    {
        return new FreeDestinationParameter
        {
            Address = locationBase.Address,
            City = locationBase.City,
            Latitude = locationBase.Latitude,
            Longitude = locationBase.Longitude,
            Name = locationBase.Name,
            PostalCode = locationBase.PostalCode,
            Country = locationBase.CountryName
        };
    }
    
    /// <summary>
    /// A null LocationBase gives null instead of throwing.
    /// </summary>
    public static Location? ToLocation(this LORMEVEX.BusinessObject.LocationBase locationBase)
    {
        // A LocationBase that is already a Location is returned as the same instance; any other
        // one is copied field by field.
        return locationBase is not null
            ? locationBase as Location ?? new Location
            {
                Address = locationBase.Address,
                City = locationBase.City,
                Latitude = locationBase.Latitude,
                Longitude = locationBase.Longitude,
                Name = locationBase.Name,
                PostalCode = locationBase.PostalCode,
                Country = locationBase.Country,
                Active = locationBase.Active,
                CountryName = locationBase.CountryName,
                LocationType = locationBase.LocationType,
                TimeZone = locationBase.TimeZone,
                Deleted = locationBase.Deleted,
                Id = locationBase.Id,
                BetweenSite = locationBase.BetweenSite,
                Radius = locationBase.Radius,
                CreatedDate = locationBase.CreatedDate,
                UpdatedDate = locationBase.UpdatedDate,
                PantheonCustomerId = locationBase.PantheonCustomerId,
                ValidationService = locationBase.ValidationService
            }
            : null;
    }
}
