/*
 * Validates a simulated change of a booking's state, distances and dates. Validate only clears
 * errors; ValidateBooking clears once and runs five private checks that never clear, so their
 * errors pile up in one set. The status rule always runs, the start distance and start date only
 * for InProgress, and the end distance and end date only for Completed.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.BusinessObject.Resources.Bookings;
using System;
using DaldeZo.Library.Validation;
using System.Linq;
using UnitsNet;
using ENvoice.Entities;

namespace FenteVel.BusinessObject.Validation.Booking
{
    public class BookingSimulateParameterValidation : ValidationService<BookingSimulateParameter>
    {
        public override bool Validate(BookingSimulateParameter itemToValidate)
        {
            this.Clear();

            return IsValid;
        }

        public void ValidateBooking(FenteVel.BusinessObject.Booking booking, BookingSimulateParameter bookingSimulateParameter, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStatus(booking.Status, bookingSimulateParameter.Status, booking, "Status", bookingSimulateParameter.IsService);
            ValidateStartDistance(bookingSimulateParameter.Status, bookingSimulateParameter.StartDistance, booking, "StartDistance");
            ValidateEndDistance(bookingSimulateParameter.Status, bookingSimulateParameter.EndDistance, bookingSimulateParameter.StartDistance, booking, "EndDistance");
            // The start date is bounded by the booking's theoretical end, while the end date is
            // compared with the effective start already on the booking, not with this request's
            // start date.
            ValidateStartDate(bookingSimulateParameter.Status, bookingSimulateParameter.StartDate, booking.TheoreticalEndDateUniversal , "StartDate");
            ValidateEndDate(bookingSimulateParameter.Status, bookingSimulateParameter.EndDate, booking.EffectiveStartDateUniversal, "EndDate", bookingSimulateParameter.IsService);
        }
        private void ValidateStatus(BookingStatus oldStatus, BookingStatus newStatus, FenteVel.BusinessObject.Booking booking, String propertyName, bool isService)
        {
            // Statuses before NotConfirmed and Refused are always refused. Re-completing a
            // completed booking has its own rules; otherwise, unless it is a service or the
            // booking is NotConfirmed, the new status must be exactly one enum value after the
            // old, so skipping a step fails.
            if (newStatus < BookingStatus.NotConfirmed || newStatus == BookingStatus.Refused)
                this.AddError(propertyName, BookingSimulateParameterResource.Status_Invalid);
            else if (oldStatus == BookingStatus.Completed && newStatus == BookingStatus.Completed)
            {
                if (booking.Invoices != null)
                    this.AddError(propertyName, BookingSimulateParameterResource.Status_Invalid_Invoice);
                // The ?. chain yields null when there is no invoice list or no punctual invoice of
                // that type, and null == false is false, so only a found invoice with IsDued
                // false, or a set price, fails a debit-card booking.
                if (booking.PaymentByDebitCard && (booking.Invoices?.FirstOrDefault(obj => obj.Data.Type == InvoiceTypeEnum.FPC_Ponctual_invoice_Ind_Ent)?.IsDued == false || booking.Price.HasValue))
                    this.AddError(propertyName, BookingSimulateParameterResource.Status_Invalid_Payment);
            }
            else if (!isService && oldStatus + 1 != newStatus && oldStatus != BookingStatus.NotConfirmed)
                this.AddError(propertyName, BookingSimulateParameterResource.Status_Invalid);
        }
        private void ValidateStartDistance(BookingStatus newStatus, Length? startDistance, FenteVel.BusinessObject.Booking booking, String propertyName)
        {
            if (newStatus == BookingStatus.InProgress)
            {
                Length distance = booking.Vehicle.Distance ?? Length.Zero;
                // A reading below the vehicle's distance fails unless it is positive and the
                // theoretical start is past: with the vehicle at 12,000 km, a start of 11,900 km
                // fails for a future booking but passes for a late one. A null reading always
                // fails.
                if (startDistance == null || (startDistance < distance && !(startDistance > Length.Zero && booking.TheoreticalStartDateUniversal < DateTime.UtcNow)))
                    this.AddError(propertyName, $"{BookingSimulateParameterResource.Distance_Invalid} : ({distance})");
            }
        }
        private void ValidateEndDistance(BookingStatus newStatus, Length? endDistance, Length? startDistance, FenteVel.BusinessObject.Booking booking, String propertyName)
        {
            if (newStatus == BookingStatus.Completed)
			{
                // Without a start distance the end cannot be compared, so the error shows the
                // vehicle's distance and the method stops.
                if(startDistance == null)
				{
                    this.AddError(propertyName, $"{BookingSimulateParameterResource.Distance_Invalid} : ({booking.Vehicle.Distance})");
                    return;
				}
                // The end may equal the start, meaning nothing was driven, but not be lower.
                if(endDistance == null || endDistance < startDistance)
                    this.AddError(propertyName, $"{BookingSimulateParameterResource.Distance_End_Invalid} : ({startDistance})");
			}
        }
        private void ValidateStartDate(BookingStatus newStatus, DateTime? startDate, DateTime? endDate, String propertyName)
        {
            if (newStatus == BookingStatus.InProgress)
            {
                if (startDate == null || startDate == default(DateTime))
                {
                    this.AddError(propertyName, BookingSimulateParameterResource.StartDate_Required);
                    return;
                }
                // With no theoretical end, the lifted comparison is false and this check passes.
                if (startDate > endDate)
                {
                    this.AddError(propertyName, BookingSimulateParameterResource.StartDate_Invalid);
                    return;
                }
                // At 10:00 UTC, a start of 10:14 passes and 10:15 fails.
                if (startDate >= DateTime.UtcNow.AddMinutes(15))
                    this.AddError(propertyName, BookingSimulateParameterResource.Date_TooFarAhead);
            }
        }
        private void ValidateEndDate(BookingStatus newStatus, DateTime? endDate, DateTime? startDate, String propertyName, bool isService)
        {
            if (newStatus == BookingStatus.Completed)
            {
                if (endDate == null || endDate == default(DateTime))
                {
                    this.AddError(propertyName, BookingSimulateParameterResource.EndDate_Required);
                    return;
                }
                // The end must be strictly after the effective start; with no effective start the
                // comparison is false and it passes.
                if (endDate <= startDate)
                {
                    this.AddError(propertyName, BookingSimulateParameterResource.EndDate_Invalid);
                    return;
                }
                // Services skip the 15-minute limit, so their end may lie further ahead.
                if(!isService && endDate >= DateTime.UtcNow.AddMinutes(15))
                    this.AddError(propertyName, BookingSimulateParameterResource.Date_TooFarAhead);
            }
        }
    }
}
