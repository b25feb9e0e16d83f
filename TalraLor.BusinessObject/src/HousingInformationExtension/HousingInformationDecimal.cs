/*
 * Holds a housing information value as a decimal, reading and writing its text with the invariant
 * culture so that stored values do not depend on the thread culture.
 */
using TalraLor.Entities;
using System;
using System.Globalization;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    public class HousingInformationDecimal : HousingInformation
    {
        public HousingInformationDecimal() : base()
        {
        }

        public HousingInformationDecimal(HousingInformationEntityType type, string value, DateTime date) : base(type, value, date)
        {
        }

        public HousingInformationDecimal(HousingInformationEntityType type, string value, DateTime date, Booking booking) : base(type, value, date, booking)
        {
        }

        #region Override Methods Protected
        public override string GetStringValue()
        {
            // The invariant culture always writes '.' as the separator, so 12.5 becomes "12.5" on
            // any machine; a null Value becomes "0".
            return Convert.ToDecimal(this.Value).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// With the invariant culture a comma is a group separator, so "1,5" is read as 15, not
        /// 1.5.
        /// </summary>
        protected override void SetValue(string value)
        {
            // Parsed with the invariant culture, like the output; null gives 0.
            this.Value = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
