/*
 * Keeps an entry's value as the raw text given to SetValue, without parsing or checking it, and
 * returns it unchanged from GetStringValue.
 */
using TalraLor.Entities;
using System;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    /// <summary>
    /// Holds the "date;engineState;kilometer" text unparsed.
    /// </summary>
    public class HousingInformationKilometerPerApc : HousingInformation
    {
        public HousingInformationKilometerPerApc() { }
        public HousingInformationKilometerPerApc(HousingInformationEntityType type, string value, DateTime date) : base(type, value, date) { }
        public HousingInformationKilometerPerApc(HousingInformationEntityType type, string value, DateTime date, Booking booking) : base(type, value, date, booking) { }

        public override string GetStringValue()
        {
            return Value?.ToString();
        }

        /// <summary>
        /// Any text is accepted, including null or text that lacks the three ';'-separated parts,
        /// so readers must split and check it themselves.
        /// </summary>
        protected override void SetValue(string value)
        {
            Value = value;
        }
    }
}
