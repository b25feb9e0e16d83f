/*
 * Validate performs no property checks on a VehicleAvailabilityDataEntity: after Clear it returns
 * IsValid directly.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class VehicleAvailabilityDataValidation : ValidationService<VehicleAvailabilityDataEntity>
    {

        #region Methods

        public override bool Validate(VehicleAvailabilityDataEntity itemToValidate)
        {
            Clear();
            return IsValid;
        }

        #endregion Methods
    }
}
