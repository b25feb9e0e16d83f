// Stands in for Xamarin.Forms.Maps' Position, Distance and MapSpan: a point in degrees, a length, and a
// region given by its center and its extent in degrees.
using System;

namespace Xamarin.Forms.Maps
{
    public readonly struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }

    public readonly struct Distance
    {
        public Distance(double meters)
        {
            Meters = meters;
        }

        public double Meters { get; }

        public double Kilometers => Meters / 1000;

        public static Distance FromMeters(double meters) => new Distance(meters);

        public static Distance FromKilometers(double kilometers) => new Distance(kilometers * 1000);
    }

    public sealed class MapSpan
    {
        /// <summary>
        /// Meters in one degree of latitude (and of longitude at the equator).
        /// </summary>
        const double MetersPerDegree = 111_320;

        public MapSpan(Position center, double latitudeDegrees, double longitudeDegrees)
        {
            Center = center;
            LatitudeDegrees = latitudeDegrees;
            LongitudeDegrees = longitudeDegrees;
        }

        public Position Center { get; }

        public double LatitudeDegrees { get; }

        public double LongitudeDegrees { get; }

        /// <summary>
        /// Half the smaller extent of the region.
        /// </summary>
        public Distance Radius =>
            Distance.FromMeters(Math.Min(LatitudeDegrees * MetersPerDegree,
                LongitudeDegrees * MetersPerDegree * Math.Cos(Center.Latitude * Math.PI / 180)) / 2);

        public static MapSpan FromCenterAndRadius(Position center, Distance radius) =>
            new MapSpan(center,
                2 * radius.Meters / MetersPerDegree,
                2 * radius.Meters / (MetersPerDegree * Math.Cos(center.Latitude * Math.PI / 180)));
    }
}
