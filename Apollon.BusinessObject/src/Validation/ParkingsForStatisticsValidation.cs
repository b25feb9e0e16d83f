/*
 * Validate applies no rules to a ParkingsForStatisticsEntity; it calls Clear and returns IsValid.
 */
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class ParkingsForStatisticsValidation : ValidationService<ParkingsForStatisticsEntity>
    {

        #region Methods

        public override bool Validate(ParkingsForStatisticsEntity itemToValidate)
        {
            Clear();


            return IsValid;
        }



        #endregion Methods
    }

}
