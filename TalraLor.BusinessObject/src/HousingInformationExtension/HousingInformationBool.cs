/*
 * Holds a housing information value as a bool, turning stored text into a bool in SetValue and
 * back into text in GetStringValue.
 */
using TalraLor.Entities;
using System;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    public class HousingInformationBool : HousingInformation
    {
        public HousingInformationBool() : base()
        {
        }

        public HousingInformationBool(HousingInformationEntityType type, string value, DateTime date) : base(type, value, date)
        {
        }

        public HousingInformationBool(HousingInformationEntityType type, string value, DateTime date, Booking booking) : base(type, value, date, booking)
        {
        }

        #region Override Methods Protected
        public override string GetStringValue()
        {
            // A null Value gives null rather than an exception.
            return this.Value?.ToString();
        }
        protected override void SetValue(string value)
        {
            // Only the exact text "True" or "1" gives true; "true", "yes", null and anything else
            // give false, so this never throws.
            this.Value = Boolean.TrueString == value || value == "1";
        }
        #endregion
    }
}
