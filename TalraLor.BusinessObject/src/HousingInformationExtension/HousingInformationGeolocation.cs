/*
 * Stores a geolocation entry's value as the unparsed text given to SetValue and returns it from
 * GetStringValue. HasValidGeolocationData later splits that text on ';' and checks that it has
 * three parts.
 */
using System;
using TalraLor.Entities;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    /// <summary>
    /// Keeps the raw "latitude;longitude;date" text as is. Parsing happens in ToGeolocation.
    /// </summary>
    public class HousingInformationGeolocation : HousingInformation
    {
        public HousingInformationGeolocation() { }
        public HousingInformationGeolocation(HousingInformationEntityType type, string value, DateTime date) : base(type, value, date) { }
        public HousingInformationGeolocation(HousingInformationEntityType type, string value, DateTime date, Booking booking) : base(type, value, date, booking) { }

        public override string GetStringValue()
        {
            // Returns null when no value is set. HasValidGeolocationData checks Value for null
            // first, so it never splits a null.
            return Value?.ToString();
        }

        protected override void SetValue(string value)
        {
            Value = value;
        }
    }
}
