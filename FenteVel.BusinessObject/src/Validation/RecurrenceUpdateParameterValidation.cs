/*
 * Checks the new start and end dates of a recurrence update against the existing recurrence and
 * the current time. Validate only resets and returns IsValid, so the date checks run only through
 * ValidateRecurrence. ValidateRecurrence calls no reset of its own and adds to whatever errors are
 * already recorded.
 */
using System;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.BusinessObject.Resources.Recurrences;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Validation;
using TimeZone = LORMEVEX.BusinessObject.TimeZone;
using FenteVel.Entities;


namespace FenteVel.BusinessObject.Validation
{
    /// <summary>
    /// Classe de validation des informations d'une réccurrence
    /// </summary>
    public class RecurrenceUpdateParameterValidation : ValidationService<RecurrenceUpdateParameter>
    {
        /// <summary>
        /// Réalise la validation globale de l'objet passé en paramètre
        /// </summary>
        /// <param name="itemToValidate">Objet à valider</param>
        /// <returns>Vrai si l'objet est validé</returns>
        public override bool Validate(RecurrenceUpdateParameter itemToValidate)
        {
            Clear();
            return IsValid;
        }
        public void ValidateRecurrence(RecurrenceUpdateParameter recurrenceUpdateParameter, Recurrence recurrence, TimeZone timeZone, bool clearDictionary = true)
        {
            ValidateDates(recurrenceUpdateParameter.StartDate, recurrenceUpdateParameter.EndDate, recurrence, timeZone, nameof(recurrenceUpdateParameter.StartDate), nameof(recurrenceUpdateParameter.EndDate));
        }

        private void ValidateDates(DateTime startDate, DateTime endDate, Recurrence recurrence, TimeZone timeZone, string propertyNameStartDate, string propertyNameEndDate)
        {
            // The local start is converted to UTC with the given time zone so it can be compared
            // with DateTime.UtcNow.
            DateTime startDateUtc = timeZone.GetUtcTimeFromLocalDate(startDate);

            // The past-time check applies only when the start was changed. The start is compared
            // as given, before conversion, with the stored start, and an unchanged start may
            // already lie in the past.
            if (startDate != recurrence.StartDate)
            {
                // This allows 15 minutes of grace: with UtcNow at 10:00, a start of 09:50 UTC
                // passes and a start of 09:40 UTC fails.
                if (startDateUtc < DateTime.UtcNow.AddMinutes(-15))
                {
                    // String.Empty as the key ties this error to no particular property.
                    AddError(String.Empty, RecurrenceResource.StartDateError);
                }
            }
            // Equal start and end dates pass; only a start strictly after the end adds an error.
            if (startDate > endDate)
            {
                AddError(String.Empty, RecurrenceResource.StartDateSuperiorError);
            }

            // The required checks run last, after both dates have already been used in the
            // comparisons above.
            ValidateDateRequired(startDate, propertyNameStartDate, RecurrenceResource.StartDateRequired);
            ValidateDateRequired(endDate, propertyNameEndDate, RecurrenceResource.EndDateRequired);
        }
    }
}
