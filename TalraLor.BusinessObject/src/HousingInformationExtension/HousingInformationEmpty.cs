/*
 * Holds a housing information entry that carries no data of its own; its text value is the name of
 * its information type.
 */
using TalraLor.Entities;
using System;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    public class HousingInformationEmpty : HousingInformation
    {
        public HousingInformationEmpty() : base()
        {
        }

        /// <summary>
        /// Passes the enum name as the value, so an entry built with a type stores that type's name
        /// as its value.
        /// </summary>
        public HousingInformationEmpty(HousingInformationEntityType type, DateTime date) : base(type, type.ToString(), date)
        {
        }

        public HousingInformationEmpty(HousingInformationEntityType type, DateTime date, Booking booking) : base(type, type.ToString(), date, booking)
        {
        }

        #region Override Methods Protected
        public override string GetStringValue()
        {
            return this.Value.ToString();
        }
        protected override void SetValue(string value)
        {
            // Text is stored as it is, with no conversion.
            this.Value = value;
        }
        #endregion
    }
}
