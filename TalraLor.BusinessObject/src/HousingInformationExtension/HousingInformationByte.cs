/*
 * Holds a housing information value as a byte, parsing text in SetValue and turning the byte back
 * into text in GetStringValue.
 */
using TalraLor.Entities;
using System;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    public class HousingInformationByte : HousingInformation
    {
        public HousingInformationByte() : base()
        {
        }

        public HousingInformationByte(HousingInformationEntityType type, string value, DateTime date) : base(type, value, date)
        {
        }

        public HousingInformationByte(HousingInformationEntityType type, string value, DateTime date, Booking booking) : base(type, value, date, booking)
        {
        }

        #region Override Methods Protected
        public override string GetStringValue()
        {
            return this.Value?.ToString();
        }
        protected override void SetValue(string value)
        {
            // Parses with the current culture: null gives 0, "256" or "-1" throws
            // OverflowException and non-numeric text throws FormatException.
            this.Value = Convert.ToByte(value);
        }
        #endregion
    }
}
