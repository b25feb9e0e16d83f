/*
 * Validates a parking by requiring an organization id other than the empty Guid, with the error
 * keyed under the Organization property name.
 */
using System;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Resources.Sites;

namespace FenteVel.BusinessObject.Validation
{
    public class ParkingValidation : ValidationService<ParkingEntity>
    {
        public override bool Validate(ParkingEntity itemToValidate)
        {
            base.Clear();
            ValidateOrganization(itemToValidate.OrganizationId, nameof(itemToValidate.Organization), false);

            return base.IsValid;
        }

        private void ValidateOrganization(Guid itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Guid.Empty is the default value of a Guid, so an entity whose OrganizationId was
            // never assigned is rejected here.
            if (itemToValidate == Guid.Empty)
            {
                base.AddError(propertyName, OrganizationResource.Organization_Required);
            }
        }
    }
}
