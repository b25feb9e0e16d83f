namespace TalraLor.BusinessObject
{
    using System;

    /// <summary>
    /// BookingParameterGeolocation business object.
    /// </summary>
    public class BookingParameterGeolocation
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public BookingParameterGeolocation()
        {
        }

        /// <summary>
        /// Constructor with parameters.
        /// </summary>
        /// <param name="latitude">The authorized geolocation latitude.</param>
        /// <param name="longitude">The authorized geolocation longitude.</param>
        /// <param name="radius">The authorized geolocation radius.</param>
        public BookingParameterGeolocation(int latitude, int longitude, int radius)
        {
            // Integer coordinates, unlike the decimal BookingCoordinate; whatever scaling is used
            // must be applied by the caller before construction.
            this.Latitude = latitude;
            this.Longitude = longitude;
            this.Radius = radius;
        }

        /// <summary>
        /// Constructor with parameters and date.
        /// </summary>
        /// <param name="latitude">The authorized geolocation latitude.</param>
        /// <param name="longitude">The authorized geolocation longitude.</param>
        /// <param name="date">The authorized geolocation timestamp.</param>
        public BookingParameterGeolocation(int latitude, int longitude, DateTime date)
        {
            // Position sample: Radius stays 0 and Date is set, unlike the zone constructor, which
            // leaves Date at DateTime.MinValue.
            this.Latitude = latitude;
            this.Longitude = longitude;
            this.Date = date;
        }

        /// <summary>
        /// Gets or sets the geolocation latitude.
        /// </summary>
        public int Latitude { get; set; }

        /// <summary>
        /// Gets or sets the geolocation longitude.
        /// </summary>
        public int Longitude { get; set; }

        /// <summary>
        /// Gets or sets the geolocation radius.
        /// </summary>
        public int Radius { get; set; }

        /// <summary>
        /// Gets or sets the geolocation timestamp.
        /// </summary>
        public DateTime Date { get; set; }
    }
}
