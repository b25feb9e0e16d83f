// Stands in for Xamarin.Essentials.Geolocation: the position is DeviceSettings.Location
// ("latitude,longitude" in degrees). With none set, the location service counts as switched off:
// there is no last known position, and asking for a new one throws FeatureNotEnabledException.
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Geolocation
    {
        public static Task<Location> GetLastKnownLocationAsync() => Task.FromResult(Current());

        /// <summary>
        /// The request's accuracy and timeout are ignored here, unlike Xamarin.Essentials, which
        /// hands them to the device's location service.
        /// </summary>
        public static Task<Location> GetLocationAsync(GeolocationRequest request) =>
            Current() is Location location
                ? Task.FromResult(location)
                : Task.FromException<Location>(new FeatureNotEnabledException("Location services are not enabled on device."));

        static Location Current()
        {
            string setting = DeviceSettings.Location;
            if (string.IsNullOrWhiteSpace(setting))
                return null;

            string[] parts = setting.Split(',');
            return new Location(
                double.Parse(parts[0], CultureInfo.InvariantCulture),
                double.Parse(parts[1], CultureInfo.InvariantCulture));
        }
    }

    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }

    public enum GeolocationAccuracy
    {
        Default,
        Lowest,
        Low,
        Medium,
        High,
        Best
    }

    public class GeolocationRequest
    {
        public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout)
        {
            DesiredAccuracy = accuracy;
            Timeout = timeout;
        }

        public GeolocationAccuracy DesiredAccuracy { get; }

        public TimeSpan Timeout { get; }
    }

    public class FeatureNotEnabledException : InvalidOperationException
    {
        public FeatureNotEnabledException(string message) : base(message)
        {
        }
    }
}
