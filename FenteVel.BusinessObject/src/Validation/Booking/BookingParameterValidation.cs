/*
 * Checks that a booking parameter entity names a subscriber, contract, parking and rate type.
 * Validate clears the errors once, then runs the four private checks with clearDictionary false so
 * each adds to the same set. All four run even after one fails, so every missing id is reported
 * together. Each check treats Guid.Empty as missing and keys its error to the property name passed
 * in.
 */
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Resources.Bookings;
using System;

namespace FenteVel.BusinessObject.Validation.Booking
{
    public class BookingParameterValidation : ValidationService<FenteVel.Entities.BookingParameterEntity>
    {
        public override bool Validate(FenteVel.Entities.BookingParameterEntity itemToValidate)
        {
            this.Clear();

            // The names passed here are the keys under which the errors appear, one per missing
            // id.
            this.ValidateSubscriber(itemToValidate.SubscriberId, "Subscriber", false);
            this.ValidateContract(itemToValidate.ContractId, "Contract", false);
            this.ValidateParking(itemToValidate.ParkingId, "Parking", false);
            this.ValidateRateType(itemToValidate.RateTypeId, "RateType", false);

            return IsValid;
        }

        private void ValidateSubscriber(Guid itemToValidate, String propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (itemToValidate == Guid.Empty)
                this.AddError(propertyName, BookingParameterResource.Subscriber_Required);
        }
        private void ValidateContract(Guid itemToValidate, String propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (itemToValidate == Guid.Empty)
                this.AddError(propertyName, BookingParameterResource.Contract_Required);
        }
        private void ValidateParking(Guid itemToValidate, String propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (itemToValidate == Guid.Empty)
                this.AddError(propertyName, BookingParameterResource.Parking_Required);
        }
        private void ValidateRateType(Guid itemToValidate, String propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (itemToValidate == Guid.Empty)
                this.AddError(propertyName, BookingParameterResource.RateType_Required);
        }
    }
}
