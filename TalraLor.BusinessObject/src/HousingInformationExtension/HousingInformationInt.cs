/*
 * Holds a housing information value as a 32-bit integer, parsed from text in SetValue;
 * GetStringValue gives null while no value is set.
 */
using TalraLor.Entities;
using System;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    public class HousingInformationInt : HousingInformation
    {
        public HousingInformationInt() { }
        public HousingInformationInt(HousingInformationEntityType type, string value, DateTime date) : base(type, value, date) { }
        public HousingInformationInt(HousingInformationEntityType type, string value, DateTime date, Booking booking) : base(type, value, date, booking) { }

        public override string GetStringValue()
        {
            return Value?.ToString();
        }

        protected override void SetValue(string value)
        {
            // Convert.ToInt32 gives 0 for null text and throws for text like "12a" or for values
            // beyond the int range.
            Value = Convert.ToInt32(value);
        }
    }
}
