/*
 * Wraps a LocationBase, optionally tied to a Parking, and defines when two locations match: by
 * parking Id, otherwise by location Id, otherwise by coordinates.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using LORMEVEX.BusinessObject;

namespace FenteVel.Mobile.Model
{
    public sealed record FenteVelLocation
    {
        private readonly LocationBase location;
        private readonly Parking parking;

        public FenteVelLocation(LocationBase Location) => location = Location;

        /// <summary>
        /// Uses the parking's Location, falling back to its LocationBase when Location is null.
        /// </summary>
        public FenteVelLocation(Parking parking) : this(parking.Location ?? parking.LocationBase) => this.parking = parking;

        public bool IsFreeLocation => Parking == null;

        public LocationBase Location => location;

        public string Name => Parking?.GetName() ?? Location.Name;

        public Parking Parking => parking;

        public override int GetHashCode() => Location.GetHashCode();

        public bool Equals(FenteVelLocation location)
        {
            if (location == null)
                return false;

            // A parking-backed instance is compared by Parking Id alone, ignoring its coordinates.
            if (!IsFreeLocation)
                return (Parking.Id == location.Parking?.Id);

            // An Id of zero or below counts as unset, so coordinates decide instead.
            if (Location.Id > 0 && location.Location.Id > 0)
                return Location.Id == location.Location.Id;

            return Location.Latitude == location.Location.Latitude && Location.Longitude == location.Location.Longitude;
        }

        public void Deconstruct(out LocationBase Location) => Location = this.Location;
    }
}
