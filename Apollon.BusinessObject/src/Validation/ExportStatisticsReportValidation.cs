/*
 * Validates an export statistics report request in two parts. Both dates go through a required
 * check, the start date through an ulterior check against the end date, and the end date through
 * the same check against the last tick of the previous calendar month. Language gets a
 * required-string check. Every date error is recorded under the StartDate name, including the
 * end-date errors.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;
using System;

namespace Apollon.BusinessObject.Validation
{
    public class ExportStatisticsReportValidation : ValidationService<ExportStatisticsReportEntity>
    {
        #region Methods

        public override bool Validate(ExportStatisticsReportEntity itemToValidate)
        {
            Clear();

            this.ValidateDate(itemToValidate.StartDate, itemToValidate.EndDate, nameof(itemToValidate.StartDate), false);
            this.ValidateLanguage(itemToValidate.Language, nameof(itemToValidate.Language), false);


            return IsValid;
        }

        private void ValidateDate(DateTime startDateToValidate, DateTime dateEndToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The && short-circuits: if the start date fails its required check, the end date's
            // check never runs, and neither ulterior check runs unless both dates pass.
            if (ValidateDateRequired(startDateToValidate, propertyName, String.Format(ExportStatisticsReportValidationResource.StartdateRequired, propertyName))
                && ValidateDateRequired(dateEndToValidate, propertyName, String.Format(ExportStatisticsReportValidationResource.EndDateRequired, propertyName)))
            {
                ValidateDateUlterior(startDateToValidate, dateEndToValidate, propertyName, String.Format(ExportStatisticsReportValidationResource.StartDateDontUlterior, propertyName));
                // DateTime.Now is local time, so the month bound follows the server's clock and
                // time zone.
                var lastFullMount = DateTime.Now;
                // The first day of the current month minus one tick is the last instant of the
                // previous month; when the current month is March, the bound is the last tick of
                // the last day of February.
                ValidateDateUlterior(dateEndToValidate, new DateTime(lastFullMount.Year, lastFullMount.Month, 1).AddTicks(-1), propertyName, String.Format(ExportStatisticsReportValidationResource.EndDateDontUlteriorLastFullMount, propertyName));
            }

        }

        private void ValidateLanguage(String language, string propertyName, bool clearDictionary = true)

        {
            ClearDictionary(clearDictionary);

            ValidateStringRequired(language, propertyName, String.Format(ExportStatisticsReportValidationResource.LangageRequired, propertyName));
        }

        #endregion Methods
    }
}
