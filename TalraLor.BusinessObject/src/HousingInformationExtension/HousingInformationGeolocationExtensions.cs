/*
 * Converts housing information holding "latitude;longitude;date" text into Geolocation objects,
 * dividing the coordinates by 100000 to undo the scaling applied by
 * HousingInformationHelper.GetGeolocationValue. The single-item form returns null for invalid
 * text, and the collection form drops those nulls.
 */
using System.Collections.Generic;
using System.Linq;
using TalraLor.Entities;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    public static class HousingInformationGeolocationExtensions
    {
        public static Geolocation ToGeolocation(this HousingInformation housingInformation)
        {
            if (!housingInformation.HasValidGeolocationData())
            {
                return null;
            }

            var splittedValues = housingInformation.GetStringValue().Split(';');
            if (splittedValues.Length != 3)
            {
                return null;
            }

            // For example, "4885661" becomes 48.85661; decimal division keeps the five decimal
            // places exactly.
            var latitude = System.Convert.ToDecimal(splittedValues[0]) / 100000;
            var longitude = System.Convert.ToDecimal(splittedValues[1]) / 100000;
            var geolocationDate = System.Convert.ToDateTime(splittedValues.Last());
            return new Geolocation(latitude, longitude, geolocationDate)
            {
                BookingCode = housingInformation.Booking?.BookingCode
            };
        }

        public static System.Collections.Generic.IEnumerable<Geolocation> ToGeolocation(this System.Collections.Generic.IEnumerable<HousingInformation> housingInformations)
        {
            if (housingInformations == null || !housingInformations.Any(obj => obj.Type == HousingInformationEntityType.Geolocation))
            {
                return new List<Geolocation>();
            }
            // Only items of type Geolocation are converted. The query is lazy, so it runs again
            // each time the result is enumerated.
            var list = housingInformations.Where(obj => obj.Type == HousingInformationEntityType.Geolocation)
                            .Select(obj => obj.ToGeolocation())
                            .Where(obj => obj != null);

            return list;
        }
    }
}
