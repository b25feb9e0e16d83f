/*
 * Validates a ticket: the title is required and limited to 300 characters, a category id must be
 * set, and the desk identifier is optional up to 100 characters.
 */
using FenteVel.BusinessObject.Resources.Tickets;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using System;

namespace FenteVel.BusinessObject.Validation
{
    public class TicketValidation : ValidationService<TicketEntity>
    {
        public override bool Validate(TicketEntity itemToValidate)
        {
            this.Clear();

            this.ValidateTitle(itemToValidate.Title, nameof(TicketEntity.Title), false);
            // The id is checked, but the error is keyed under the TicketCategory navigation name.
            this.ValidateCategory(itemToValidate.TicketCategoryId, nameof(TicketEntity.TicketCategory), false);
            this.ValidateZohoDeskId(itemToValidate.ZohoDeskId, nameof(TicketEntity.ZohoDeskId), false);

            return this.IsValid;
        }

        private void ValidateTitle(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Length is checked only after the required check succeeds, so an empty title reports
            // one error.
            if (this.ValidateStringRequired(itemToValidate, propertyName, TicketResource.Title_Required))
            {
                this.ValidateStringLength(itemToValidate, 300, propertyName, TicketResource.Title_Length);
            }
        }

        private void ValidateCategory(Guid itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Guid.Empty, the default of a Guid, is treated as no category chosen.
            if (itemToValidate == Guid.Empty)
            {
                this.AddError(propertyName, TicketResource.Category_Required);
            }
        }

        private void ValidateZohoDeskId(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // There is no required check here, so a null or empty identifier passes and only an
            // overlong one is rejected.
            this.ValidateStringLength(itemToValidate, 100, propertyName, TicketResource.Title_Length);
        }
    }
}
