/*
 * Holds a housing information value as a DateTime, parsing text in SetValue and giving it back in
 * GetStringValue through a shared date-format helper.
 */
using TalraLor.Entities;
using System;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    public class HousingInformationDateTime : HousingInformation
    {
        public HousingInformationDateTime() : base()
        {
        }

        public HousingInformationDateTime(HousingInformationEntityType type, string value, DateTime date) : base(type, value, date)
        {
        }

        public HousingInformationDateTime(HousingInformationEntityType type, string value, DateTime date, Booking booking) : base(type, value, date, booking)
        {
        }

        #region Override Methods Protected
        public override string GetStringValue()
        {
            // Value is converted to DateTime before formatting, so a null Value is formatted as
            // DateTime.MinValue.
            return DaldeZo.Library.DateFormat.Format.ToSortableDateTime(Convert.ToDateTime(this.Value));
        }
        protected override void SetValue(string value)
        {
            // Parses with the current culture: null gives DateTime.MinValue and unparsable text
            // throws FormatException.
            this.Value = Convert.ToDateTime(value);
        }
        #endregion
    }
}
