/*
 * Validates a VehicleDataEntity by calling Clear on the base ValidationService and returning
 * IsValid, without reading any property of the entity.
 */
using Apollon.Entities;
using DaldeZo.Library.Validation;



namespace Apollon.BusinessObject.Validation
{
    public class VehicleDataValidation : ValidationService<VehicleDataEntity>
    {

        #region ValidationService<VehicleDataEntity> Members

        public override bool Validate(VehicleDataEntity itemToValidate)
        {
            base.Clear();

            return this.IsValid;
        }

        #endregion

    }
}
