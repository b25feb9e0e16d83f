/*
 * Validate checks no field of a ParkingByMonthAndByTimeCombinationStatisticsEntity; it calls Clear
 * and then returns IsValid directly.
 */
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class ParkingByMonthAndByTimeCombinationStatisticsValidation : ValidationService<ParkingByMonthAndByTimeCombinationStatisticsEntity>
    {

        #region Methods

        public override bool Validate(ParkingByMonthAndByTimeCombinationStatisticsEntity itemToValidate)
        {
            Clear();
          

            return IsValid;
        }



        #endregion Methods
    }

}
