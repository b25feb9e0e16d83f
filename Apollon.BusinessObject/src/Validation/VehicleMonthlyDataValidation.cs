/*
 * Validates a VehicleMonthlyDataEntity by checking its booking counts, time, availability,
 * anticipation, seat, lifetime, maintenance, distance, emission and consumption values against a
 * bound of 0 through the base ValidationService. Validate calls Clear once, then calls the private
 * helpers one property at a time with clearDictionary false, and returns IsValid after the last
 * check. Every message is VehicleDataValidationResource.MustBePositive with the property name as
 * its format argument. Int32 values go to ValidateIntUpper, while double and decimal values share
 * ValidateDecimalUpper.
 */
using System;
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;



namespace Apollon.BusinessObject.Validation
{
    public class VehicleMonthlyDataValidation : ValidationService<VehicleMonthlyDataEntity>
    {

        #region ValidationService<VehicleMonthlyDataEntity> Members

        public override bool Validate(VehicleMonthlyDataEntity itemToValidate)
        {
            // This single Clear comes before all 24 helper calls, and each of those calls forwards
            // false to ClearDictionary.
            base.Clear();
            // Bookings are split by professional or personal use and by FO, BO, App and
            // FreeFloating, which gives eight counts, each checked on its own.
            this.ValidateCount(itemToValidate.ProfessionalBookingsCountFromFO, nameof(itemToValidate.ProfessionalBookingsCountFromFO), clearDictionary: false);
            this.ValidateCount(itemToValidate.PersonalBookingsCountFromFO, nameof(itemToValidate.PersonalBookingsCountFromFO), clearDictionary: false);
            this.ValidateCount(itemToValidate.ProfessionalBookingsCountFromBO, nameof(itemToValidate.ProfessionalBookingsCountFromBO), clearDictionary: false);
            this.ValidateCount(itemToValidate.PersonalBookingsCountFromBO, nameof(itemToValidate.PersonalBookingsCountFromBO), clearDictionary: false);
            this.ValidateCount(itemToValidate.ProfessionalBookingsCountFromApp, nameof(itemToValidate.ProfessionalBookingsCountFromApp), clearDictionary: false);
            this.ValidateCount(itemToValidate.PersonalBookingsCountFromApp, nameof(itemToValidate.PersonalBookingsCountFromApp), clearDictionary: false);
            this.ValidateCount(itemToValidate.ProfessionalBookingsCountFromFreeFloating, nameof(itemToValidate.ProfessionalBookingsCountFromFreeFloating), clearDictionary: false);
            this.ValidateCount(itemToValidate.PersonalBookingsCountFromFreeFloating, nameof(itemToValidate.PersonalBookingsCountFromFreeFloating), clearDictionary: false);
            // The time, availability and other Int32 properties from here on use the same
            // zero-bound count check as the booking counts.
            this.ValidateCount(itemToValidate.BookingTime, nameof(itemToValidate.BookingTime), clearDictionary: false);
            this.ValidateCount(itemToValidate.UseTime, nameof(itemToValidate.UseTime), clearDictionary: false);
            this.ValidateCount(itemToValidate.CarAvailability, nameof(itemToValidate.CarAvailability), clearDictionary: false);
            this.ValidateCount(itemToValidate.WorkingHoursCarAvailability, nameof(itemToValidate.WorkingHoursCarAvailability), clearDictionary: false);
            this.ValidateCount(itemToValidate.WorkingHoursBookingTime, nameof(itemToValidate.WorkingHoursBookingTime), clearDictionary: false);
            this.ValidateCount(itemToValidate.WorkingHoursUseTime, nameof(itemToValidate.WorkingHoursUseTime), clearDictionary: false);
            // TravelledDistance is the only ValidateDouble call, and so the only value that goes
            // through Convert.ToDecimal before its check.
            this.ValidateDouble(itemToValidate.TravelledDistance, nameof(itemToValidate.TravelledDistance), clearDictionary: false);
            this.ValidateCount(itemToValidate.ProfessionalAnticipation, nameof(itemToValidate.ProfessionalAnticipation), clearDictionary: false);
            this.ValidateCount(itemToValidate.PersonalAnticipation, nameof(itemToValidate.PersonalAnticipation), clearDictionary: false);
            this.ValidateCount(itemToValidate.UsedSeatsCount, nameof(itemToValidate.UsedSeatsCount), clearDictionary: false);
            // Both totals are decimals and reach ValidateDecimalUpper without any conversion.
            this.ValidateDecimal(itemToValidate.TotalCo2Emission, nameof(itemToValidate.TotalCo2Emission), clearDictionary: false);
            this.ValidateDecimal(itemToValidate.TotalMixedConsumption, nameof(itemToValidate.TotalMixedConsumption), clearDictionary: false);
            this.ValidateCount(itemToValidate.VehicleLifetime, nameof(itemToValidate.VehicleLifetime), clearDictionary: false);
            this.ValidateCount(itemToValidate.DrivingTime, nameof(itemToValidate.DrivingTime), clearDictionary: false);
            this.ValidateCount(itemToValidate.MaintenancesCount, nameof(itemToValidate.MaintenancesCount), clearDictionary: false);
            this.ValidateCount(itemToValidate.MaintenancesTime, nameof(itemToValidate.MaintenancesTime), clearDictionary: false);

            return this.IsValid;
        }

        #endregion

        #region Méthodes de validation



        /// <summary>
        /// With the default clearDictionary of true, a call that omits the argument forwards true
        /// to ClearDictionary before the check, but Validate always passes false.
        /// </summary>
        private void ValidateCount(Int32 itemToValidate, String propertyName, Boolean clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            base.ValidateIntUpper(0, itemToValidate, propertyName, String.Format(VehicleDataValidationResource.MustBePositive, propertyName));
        }


        /// <summary>
        /// A NaN, infinite or out-of-range double makes Convert.ToDecimal throw OverflowException,
        /// so Validate ends with that exception instead of returning a result.
        /// </summary>
        private void ValidateDouble(Double itemToValidate, String propertyName, Boolean clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            base.ValidateDecimalUpper(0M, Convert.ToDecimal(itemToValidate), propertyName, String.Format(VehicleDataValidationResource.MustBePositive, propertyName));
        }


        /// <summary>
        /// The int literal 0 converts implicitly to 0M, so this bound is the same one that
        /// ValidateDouble passes.
        /// </summary>
        private void ValidateDecimal(Decimal itemToValidate, String propertyName, Boolean clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            base.ValidateDecimalUpper(0, itemToValidate, propertyName, String.Format(VehicleDataValidationResource.MustBePositive, propertyName));
        }


        #endregion
    }
}
