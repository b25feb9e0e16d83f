using System.Collections.Generic;
using FenteVel.Mobile.Model;

namespace FenteVel.Mobile.Features.NewBooking.LocationSelection;

/// <summary>
/// Two locations are the same place when they are the same parking, or the same address for
/// free locations, so a parking offered both as departure and destination is listed once.
/// </summary>
public class ParkingLocationEqualityComparer : IEqualityComparer<FenteVelLocation>
{
    public bool Equals(FenteVelLocation x, FenteVelLocation y)
    {
        if (ReferenceEquals(x, y))
        {
            return true;
        }

        return x is not null && x.Equals(y);
    }

    public int GetHashCode(FenteVelLocation obj)
    {
        return obj.Parking?.Id.GetHashCode() ?? obj.Location?.Id.GetHashCode() ?? 0;
    }
}
