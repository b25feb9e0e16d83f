/*
 * Validates a VehicleHousingTypeHistoryEntity by calling Clear on the base ValidationService and
 * returning IsValid, without reading any property of the entity.
 */
using Apollon.Entities;
using DaldeZo.Library.Validation;



namespace Apollon.BusinessObject.Validation
{
    public class VehicleHousingTypeHistoryValidation : ValidationService<VehicleHousingTypeHistoryEntity>
    {

        #region ValidationService<VehicleHousingTypeHistoryEntity> Members

        public override bool Validate(VehicleHousingTypeHistoryEntity itemToValidate)
        {
            base.Clear();

            return this.IsValid;
        }

        #endregion

    }
}
