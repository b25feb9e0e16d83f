/*
 * Validates inventory items with no field checks: Validate only calls Clear and returns IsValid
 * from the base state.
 */
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class InventoryValidation : ValidationService<InventoryEntity>
    {
        public override bool Validate(InventoryEntity itemToValidate)
        {
            base.Clear();

            return base.IsValid;
        }
    }
}
