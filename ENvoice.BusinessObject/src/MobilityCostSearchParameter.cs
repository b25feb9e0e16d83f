/*
 * Holds filter values for looking up mobility costs: a customer id that always has a value, plus
 * an optional year, month, booking id list and code.
 */
using System;
using System.Collections.Generic;

namespace ENvoice.BusinessObject
{
    public class MobilityCostSearchParameter
    {
        public MobilityCostSearchParameter()
        {

        }
        public short CustomerId
        {
            get;
            set;
        }
        public short? Year
        {
            get;
            set;
        }

        public short? Month
        {
            get;
            set;
        }

        /// <summary>
        /// Not initialized, so it is null until a caller assigns a list.
        /// </summary>
        public List<Guid> BookingIds
        {
            get;
            set;
        }

        public string Code
        {
            get;
            set;
        }
    }
}
