/*
 * Holds an entry's value as plain text. SetValue stores the string unchanged and GetStringValue
 * gives it back, so a stored text is returned exactly as it was given.
 */
using TalraLor.Entities;
using System;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    /// <summary>
    /// Stores the text as is. GetStringValue returns null if the value is null.
    /// </summary>
    public class HousingInformationString : HousingInformation
    {
        public HousingInformationString() { }
        public HousingInformationString(HousingInformationEntityType type, string value, DateTime date) : base(type, value, date) { }
        public HousingInformationString(HousingInformationEntityType type, string value, DateTime date, Booking booking) : base(type, value, date, booking) { }

        public override string GetStringValue()
        {
            return Value?.ToString();
        }

        /// <summary>
        /// Unlike the Int and Short variants, no conversion happens here, so storing a value never
        /// throws.
        /// </summary>
        protected override void SetValue(string value)
        {
            Value = value;
        }
    }
}
