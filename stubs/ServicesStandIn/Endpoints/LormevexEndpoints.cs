// Stand-in for the LORMEVEX location service (V1/Location): locations created or updated, and the distance and time between two of them from their coordinates.
using LORMEVEX.BusinessObject;
using LORMEVEX.WebApi.Route.V1;

namespace ServicesStandIn.Endpoints
{
    public static class LormevexEndpoints
    {
        /// <summary>
        /// Roads are longer than the straight line, and a trip averages this speed.
        /// </summary>
        private const double RoadFactor = 1.3;
        private const double AverageKilometersPerHour = 50;

        public static void Map(Router router, Store store)
        {
            const string prefix = LocationRoute.RoutePrefix;

            // The body is the location paired with the caller's login; id 0 creates, another id replaces.
            router.Post(prefix, LocationRoute.CreateOrUpdate, call =>
            {
                var location = call.Body<KeyValuePair<Location, string>>().Key ?? throw ApiException.Bad("Location", "A location is required.");
                if (string.IsNullOrWhiteSpace(location.Name) || location.Latitude == null || location.Longitude == null)
                {
                    throw ApiException.Bad("Location", "A location needs a name and coordinates.");
                }
                if (location.Id == 0)
                {
                    location.Id = store.Locations.Select(l => l.Id).DefaultIfEmpty(0).Max() + 1;
                    location.CreatedDate = DateTime.UtcNow;
                }
                else
                {
                    var stored = store.Locations.FirstOrDefault(l => l.Id == location.Id) ?? throw ApiException.NotFound("Location");
                    location.CreatedDate = stored.CreatedDate;
                    location.UpdatedDate = DateTime.UtcNow;
                    store.Locations.Remove(stored);
                }
                store.Locations.Add(location);
                return location;
            });

            // /{start}/{destination}/{maxDistance}/{unit}/{roundtrip}: the great-circle distance times the
            // road factor, in the unit asked for, doubled for a round trip; the time in minutes (maxDistance is not used).
            router.Get(prefix, LocationRoute.GetDistanceAndTimeBetweenLocations, call =>
            {
                var start = store.Locations.FirstOrDefault(l => l.Id == call.Int(0)) ?? throw ApiException.NotFound("Start location");
                var destination = store.Locations.FirstOrDefault(l => l.Id == call.Int(1)) ?? throw ApiException.NotFound("Destination location");
                var unit = call.Text(3) == null ? DistanceUnit.Kilometer : call.Enum<DistanceUnit>(3);
                bool roundtrip = call.Text(4) != null && call.Bool(4);
                if (start.Latitude == null || start.Longitude == null || destination.Latitude == null || destination.Longitude == null)
                {
                    throw ApiException.Bad("Location", "These locations have no position.");
                }
                double kilometers = Kilometers((double)start.Latitude, (double)start.Longitude, (double)destination.Latitude, (double)destination.Longitude) * RoadFactor * (roundtrip ? 2 : 1);
                return new DistanceTime
                {
                    Distance = unit == DistanceUnit.Meter ? Math.Round((decimal)kilometers * 1000) : Math.Round((decimal)kilometers, 1),
                    Time = (int)Math.Round(kilometers / AverageKilometersPerHour * 60)
                };
            });
        }

        /// <summary>
        /// Haversine distance on a sphere of the Earth's mean radius.
        /// </summary>
        private static double Kilometers(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            const double earthRadius = 6371;
            double dLatitude = (latitude2 - latitude1) * Math.PI / 180;
            double dLongitude = (longitude2 - longitude1) * Math.PI / 180;
            double a = Math.Sin(dLatitude / 2) * Math.Sin(dLatitude / 2)
                       + Math.Cos(latitude1 * Math.PI / 180) * Math.Cos(latitude2 * Math.PI / 180) * Math.Sin(dLongitude / 2) * Math.Sin(dLongitude / 2);
            return earthRadius * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }
}
