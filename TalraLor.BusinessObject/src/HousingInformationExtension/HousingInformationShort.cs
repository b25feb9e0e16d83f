/*
 * Holds a housing information value as a 16-bit integer, parsed from text in SetValue;
 * GetStringValue gives null while no value is set.
 */
using TalraLor.Entities;
using System;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    public class HousingInformationShort : HousingInformation
    {
        public HousingInformationShort() { }
        public HousingInformationShort(HousingInformationEntityType type, string value, DateTime date) : base(type, value, date) { }
        public HousingInformationShort(HousingInformationEntityType type, string value, DateTime date, Booking booking) : base(type, value, date, booking) { }

        public override string GetStringValue()
        {
            return Value?.ToString();
        }

        protected override void SetValue(string value)
        {
            // Convert.ToInt16 accepts -32768 to 32767. "40000" throws OverflowException, and null
            // text gives 0.
            Value = Convert.ToInt16(value);
        }
    }
}
