/*
 * Validate runs no property checks on an OrganisationEntity; it only calls Clear and returns
 * IsValid.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class OrganisationValidation : ValidationService<OrganisationEntity>
    {

        #region Methods

        public override bool Validate(OrganisationEntity itemToValidate)
        {
            Clear();
            return IsValid;
        }

        #endregion Methods




    }
}
