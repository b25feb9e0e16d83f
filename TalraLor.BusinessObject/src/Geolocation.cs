/*
 * Holds a coordinate pair with the time it was taken and an optional booking code, which the
 * constructor does not set.
 */
using System;

namespace TalraLor.BusinessObject
{
    public class Geolocation
    {
        public Geolocation(decimal latitude, decimal longitude, DateTime geolocationDate)
        {
            Latitude = latitude;
            Longitude = longitude;
            GeolocationDate = geolocationDate;
        }

        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }

        public DateTime GeolocationDate { get; set; }

        public string BookingCode { get; set; }

        public override string ToString()
        {
            // Coordinates are scaled by 100000 and truncated toward zero, so 48.8566139 gives
            // 4885661; the date uses the sortable "s" format, and BookingCode is omitted.
            return $"{(int)(Latitude * 100000)};{(int)(Longitude * 100000)};{GeolocationDate.ToString("s")}";
        }
    }
}
