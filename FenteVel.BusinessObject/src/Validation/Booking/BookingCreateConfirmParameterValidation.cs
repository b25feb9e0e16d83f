using System;
using System.Collections.Generic;
using System.Linq;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Recurrences;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.Entities;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Validation;
using TimeZone = LORMEVEX.BusinessObject.TimeZone;

namespace FenteVel.BusinessObject.Validation.Booking
{
    /// <summary>
    /// Classe de validação das propriedades da entidade de Confirmar uma reserva ou recorrência
    /// </summary>
    public class BookingCreateConfirmParameterValidation : ValidationService<BusinessObject.BookingManagement.BookingCreateConfirmParameter>
    {
        #region Public Methods

        /// <summary>
        /// Valida as propriedades de Confirmar uma reserva ou recorrência
        /// </summary>
        /// <param name="itemToValidate">Entidade a ser validada</param>
        /// <returns>Se foi validado sem erros ou não</returns>
        public override bool Validate(BusinessObject.BookingManagement.BookingCreateConfirmParameter itemToValidate)
        {
            // Nothing on the parameter itself is checked; the booking and recurrence methods hold
            // the rules.
            Clear();

            return IsValid;
        }

        /// <summary>
        /// Validar as propriedades de Características da Reserva
        /// </summary>
        /// <param name="itemToValidate">Reserva a ser validada</param>
        /// <param name="person">Pessoa que fez a solicitação</param>
        /// <param name="bookingCreateConfirmParameter">CreateConfirm da reserva</param>
        /// <param name="reasonIsRequired">Motivo obrigatório</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>        
        public void ValidateBooking(BusinessObject.Booking itemToValidate, Person person, FenteVel.BusinessObject.BookingManagement.BookingCreateConfirmParameter bookingCreateConfirmParameter, bool reasonIsRequired, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Only a booking still in Instance status can be confirmed.
            if (itemToValidate.Status != BookingStatus.NotTransmitted)
                AddError(string.Empty, FenteVel.BusinessObject.Resources.Bookings.BookingParameterResource.BookingCreateConfirmStatus_Error);
            // Unlike cancelling, only the booking's own person may confirm; its creator is not
            // accepted.
            if (itemToValidate.Person.Id != person.Id)
                AddError(string.Empty, FenteVel.BusinessObject.Resources.Bookings.BookingParameterResource.BookingPersonGet_Error);

            // Bench and pool types skip the reason check entirely, even when the organization
            // requires a reason.
            if (itemToValidate.Type != BookingType.Bench && itemToValidate.Type != BookingType.QuadricyclePool && itemToValidate.Type != BookingType.VehiclePool)
                ValidateReason(bookingCreateConfirmParameter.Reason, nameof(bookingCreateConfirmParameter.Reason), reasonIsRequired, false);
            // Null contract or organization skips the activity center check through the
            // null-conditional chain.
            if (itemToValidate.Contract?.Organization?.ActivityCenterFormat == OrganizationActivityCenterFormat.ACBooking)
                ValidateActivityCenter(bookingCreateConfirmParameter.ActivityCenter, nameof(bookingCreateConfirmParameter.ActivityCenter), false);
            // The manager comment is never required, only length-limited; the subscriber comment
            // becomes required when the booking is atypical.
            ValidateComment(bookingCreateConfirmParameter.CommentManager, false, nameof(bookingCreateConfirmParameter.CommentManager), false);
            ValidateComment(bookingCreateConfirmParameter.CommentSubscriber, bookingCreateConfirmParameter.IsAtypical, nameof(bookingCreateConfirmParameter.CommentSubscriber), false);

            // Passenger checks run only for a non-empty list, so the helpers below never see null.
            if (bookingCreateConfirmParameter.Passengers != null && bookingCreateConfirmParameter.Passengers.Count() > 0)
            {
                ValidateEmailsPassengers(bookingCreateConfirmParameter.Passengers, false);
                ValidatePassengersDifferentDriver(bookingCreateConfirmParameter.Passengers, person.Email, false);
                // One seat is kept for the driver: a 5-seat vehicle leaves 4 places for each
                // direction.
                ValidatePlacesPassengers(bookingCreateConfirmParameter.Passengers, (itemToValidate.Vehicle.Registration.Seats - 1), false); // Número de assentos veículo/reserva - número de assentos (condutor(1))
                ValidateEmails(bookingCreateConfirmParameter.Passengers, false);
            }

            // Both carpooling checks apply if either the request or the stored booking is flagged.
            ValidateCarpooling(itemToValidate, bookingCreateConfirmParameter, nameof(bookingCreateConfirmParameter.IsCarpooling), false);
            ValidateReturnDate(itemToValidate, bookingCreateConfirmParameter, nameof(bookingCreateConfirmParameter.ReturnDate), false);
        }

        /// <summary>
        /// Validar a proprieade IsCarpooling
        /// </summary>
        /// <param name="booking">Reserva a ser usada</param>
        /// <param name="bookingCreateConfirmParameter">Parametro a ser validado</param>
        /// <param name="propertyName">Nome da propriedade a ser validada</param>
        /// <param name="clearDictionary">Limpar o dicionario antes da validação</param>
        public void ValidateCarpooling(BusinessObject.Booking booking, FenteVel.BusinessObject.BookingManagement.BookingCreateConfirmParameter bookingCreateConfirmParameter, string propertyName, bool clearDictionary = true)
        {
            if (bookingCreateConfirmParameter.IsCarpooling || booking.IsCarpooling)
            {
                // The clear sits inside the condition, so when carpooling is off nothing is
                // cleared either.
                ClearDictionary(clearDictionary);

                if (!booking.DestinationLocationId.HasValue)
                    AddError(propertyName, BookingResource.Carpooling_Error);
            }
        }

        /// <summary>
        /// Validar a data de retorno
        /// </summary>
        /// <param name="booking">Reserva a ser usada</param>
        /// <param name="bookingCreateConfirmParameter">Parametro a ser validado</param>
        /// <param name="propertyName">Nome da propriedade a ser validada</param>
        /// <param name="clearDictionary">Limpar o dicionario antes da validação</param>
        public void ValidateReturnDate(BusinessObject.Booking booking, FenteVel.BusinessObject.BookingManagement.BookingCreateConfirmParameter bookingCreateConfirmParameter, string propertyName, bool clearDictionary = true)
        {
            if (bookingCreateConfirmParameter.IsCarpooling || booking.IsCarpooling)
            {
                ClearDictionary(clearDictionary);

                // A date in the request overrides the stored one; the stored date is used only
                // when the request has none.
                DateTime? returnDate = bookingCreateConfirmParameter.ReturnDate ?? booking.ReturnDate;

                // The return date must fall strictly between the theoretical local start and end;
                // equal to either bound is rejected.
                if (!returnDate.HasValue)
                    AddError(propertyName, BookingResource.ReturnDate_Invalid);
                else if (returnDate <= booking.TheoreticalStartDateLocal)
                    AddError(propertyName, BookingParameterResource.ReturnDate_Min);
                else if (returnDate >= booking.TheoreticalEndDateLocal)
                    AddError(propertyName, BookingParameterResource.ReturnDate_Max);
            }
        }

        /// <summary>
        /// Valida as propriedades de Confirmar uma reserva ou recorrência
        /// </summary>
        /// <param name="recurrence">Recorrência a ser validada</param>
        /// <param name="recurrenceCreateConfirmParameter">Parametro a ser validado</param>
        /// <param name="reasonIsRequired"> Define se a Organização esta obrigando o preechimento do Motivo</param>
        /// <param name="timeZone">Objeto com os atributos de TimeZone</param>
        /// <param name="activityCenterFormat">Formato do centro de atividade da organização</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        public void ValidateRecurrence(RecurrenceEntity recurrence, FenteVel.BusinessObject.BookingManagement.RecurrenceCreateConfirmParameter recurrenceCreateConfirmParameter, bool reasonIsRequired, TimeZone timeZone, OrganizationActivityCenterFormat activityCenterFormat, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The dates are always checked, and this call does not pass a clear flag.
            ValidateDates(recurrenceCreateConfirmParameter.StartDate, recurrenceCreateConfirmParameter.EndDate, recurrence, timeZone, nameof(recurrenceCreateConfirmParameter.StartDate), nameof(recurrenceCreateConfirmParameter.EndDate));
            // A reason is checked only for recurrences of the Booking type.
            if (recurrence.Type == RecurrenceType.Booking)
                ValidateReason(recurrenceCreateConfirmParameter.Reason, nameof(recurrenceCreateConfirmParameter.Reason), reasonIsRequired, false);
            ValidateComment(recurrenceCreateConfirmParameter.CommentManager, false, nameof(recurrenceCreateConfirmParameter.CommentManager), false);
            ValidateComment(recurrenceCreateConfirmParameter.CommentSubscriber, false, nameof(recurrenceCreateConfirmParameter.CommentSubscriber), false);
            if (activityCenterFormat == OrganizationActivityCenterFormat.ACBooking)
                ValidateActivityCenter(recurrenceCreateConfirmParameter.ActivityCenter, nameof(recurrenceCreateConfirmParameter.ActivityCenter), false);
        }

        /// <summary>
        /// Validar se existe passageiro com o email igual ao do condutor
        /// </summary>
        /// <param name="passengers">Lista de passageiros cadastradas para as reservas ou recorrência</param>
        /// <param name="emailDriver">Email do condutor que está fazendo a solicitação</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        public void ValidatePassengersDifferentDriver(List<Passenger> passengers, string emailDriver, bool clearDictionary = true)
        {
            // With no driver email nothing is compared; passengers without an email are skipped as
            // well.
            if (!string.IsNullOrEmpty(emailDriver))
            {
                // Validar se o email do condutor é o mesmo do passageiro
                if (passengers.Where(obj => !string.IsNullOrEmpty(obj.Email)).Any(obj => obj.Email.Equals(emailDriver, StringComparison.InvariantCultureIgnoreCase)))
                    AddError(string.Empty, FenteVel.BusinessObject.Resources.Carpooling.CarpoolingResource.EmailDriver_Error);
            }

        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Validação de motivo da reserva
        /// </summary>
        /// <param name="itemToValidate">Item a ser validado</param>
        /// <param name="propertyName">Nome da propriedade a ser validada</param>
        /// <param name="reasonIsRequired">Motivo obrigatório</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidateReason(string itemToValidate, string propertyName, bool reasonIsRequired, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Blank or whitespace-only counts as missing; a missing reason is an error only when
            // the organization requires one.
            if (string.IsNullOrWhiteSpace(itemToValidate))
            {
                if (reasonIsRequired)
                    AddError(propertyName, OrganizationResource.Reason_Required);
            }
            else if (ValidateStringLength(itemToValidate, 100, propertyName, OrganizationResource.Reason_Length))
                if (!RegexExtension.IsMatch(RegexEnum.OrganizationParameter, itemToValidate, true))
                    AddError(propertyName, OrganizationResource.Reason_Format);
        }

        /// <summary>
        /// Validação de motivo da reserva
        /// </summary>
        /// <param name="itemToValidate">Item a ser validado</param>
        /// <param name="isAtypical">Se for ture esta atipica, se for false não foi</param>
        /// <param name="propertyName">Nome da propriedade a ser validada</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidateComment(string itemToValidate, bool isAtypical, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Atypical bookings must explain themselves; in every case the comment is capped at
            // 250 characters.
            if (isAtypical)
                ValidateStringRequired(itemToValidate, propertyName, BookingResource.Comment_Required);

            ValidateStringLength(itemToValidate, 250, propertyName, BookingResource.Comment_Length);
        }

        /// <summary>
        /// Validar se existe passageiro, ida e volta com destinos diferentes, válidos apenas TripType ida ou volta
        /// </summary>
        /// <param name="passengersToValidate">Lista de passageiros cadastradas para as reservas ou recorrência</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidateEmailsPassengers(List<Passenger> passengersToValidate, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            foreach (Passenger passenger in passengersToValidate)
            {
                // An email with a round trip may appear only once. One-way entries may repeat only
                // in opposite directions: an outbound and a return entry for the same email pass,
                // two outbound entries or an outbound with a round trip fail.
                if ((passenger.TripType == TripType.RoundTrip && passengersToValidate.Where(p => p.Email == passenger.Email).Count() > 1) ||
                    ((passenger.TripType == TripType.Outbound || passenger.TripType == TripType.Return) && passengersToValidate.Where(p => p.Email == passenger.Email && (p.TripType == passenger.TripType || p.TripType == TripType.RoundTrip)).Count() > 1))
                {
                    AddError(string.Empty, BookingResource.EmailsNotDifferents_Error);
                    // It stops at the first duplicate so the message is added only once.
                    return;
                }
            }
        }

        /// <summary>
        /// Validar se esta nas datas corretas no caso de uma revervas recorrente.
        /// </summary>
        /// <param name="startDate">Data inicial</param>
        /// <param name="endDate">Data Final</param>
        /// <param name="propertyNameStartDate">Nome da propriedade de data de inicio</param>
        /// <param name="propertyNameEndDate">Nome da propriedade de data final</param>
        /// <param name="recurrence">Objeto de recorrencia</param>
        /// <param name="timeZone">Timezone da reserva</param>
        private void ValidateDates(DateTime startDate, DateTime endDate, RecurrenceEntity recurrence, TimeZone timeZone, string propertyNameStartDate, string propertyNameEndDate)
        {
            // Active recurrences may change dates within the rules; inactive ones must keep the
            // stored dates exactly.
            if (recurrence.IsActive)
            {
                var startDateUTC = timeZone.GetUtcTimeFromLocalDate(startDate);
                // A start date in the past is accepted only if it is the unchanged stored date or
                // at most 15 minutes in the past, in UTC.
                if (startDate != recurrence.StartDate && startDateUTC < DateTime.UtcNow.AddMinutes(-15))
                    AddError(string.Empty, RecurrenceResource.StartDateError);

                if (startDate > endDate)
                    AddError(string.Empty, RecurrenceResource.StartDateSuperiorError);

                ValidateDateRequired(startDate, propertyNameStartDate, RecurrenceResource.StartDateRequired);
                ValidateDateRequired(endDate, propertyNameEndDate, RecurrenceResource.EndDateRequired);
            }
            else if (startDate != recurrence.StartDate || endDate != recurrence.EndDate)
            {
                AddError(string.Empty, RecurrenceResource.ModificationDatesError);
            }
        }

        /// <summary>
        /// Validar se o número de assentos esta dentro do permitido pelo veículo, caso nao tenha nenhum passageiro retorna true.
        /// </summary>
        /// <param name="passengersToValidate">Lista de passageiros cadastradas para as reservas ou recorrência</param>
        /// <param name="numberSeatPlaces">Número de assentos no veículo</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidatePlacesPassengers(List<Passenger> passengersToValidate, int numberSeatPlaces, bool clearDictionary = true)
        {
            // Outbound and return are counted apart; a round-trip passenger takes places in both.
            int currentAmountplacesOutbound = numberSeatPlaces;
            int currentAmountplacesReturn = numberSeatPlaces;

            ClearDictionary(clearDictionary);

            // Example: 4 free places with passengers of 3 outbound and 2 round trip gives outbound
            // -1 and return 2, so only the outbound error is raised.
            foreach (Passenger passenger in passengersToValidate)
            {
                if (passenger.TripType == TripType.Outbound || passenger.TripType == TripType.RoundTrip)
                    currentAmountplacesOutbound -= passenger.NumberPlaces;
            }

            foreach (Passenger passenger in passengersToValidate)
            {
                if (passenger.TripType == TripType.Return || passenger.TripType == TripType.RoundTrip)
                    currentAmountplacesReturn -= passenger.NumberPlaces;
            }

            // When both directions are over capacity a single combined error replaces the two
            // separate ones.
            if (currentAmountplacesOutbound < 0 && currentAmountplacesReturn < 0)
            {
                AddError(string.Empty, BookingResource.OutboundReturn_Error);
            }
            else
            {
                if (currentAmountplacesReturn < 0)
                    AddError(string.Empty, BookingResource.Return_Error);
                if (currentAmountplacesOutbound < 0)
                    AddError(string.Empty, BookingResource.Outbound_Error);
            }
        }

        /// <summary>
        /// Validar formatação dos emails dos passageiros
        /// </summary>
        /// <param name="passengersToValidate">Lista de passageiros cadastradas para as reservas ou recorrência</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidateEmails(List<Passenger> passengersToValidate, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            foreach (var passenger in passengersToValidate)
            {
                // The first badly formatted email stops the loop, so the message appears once.
                if (!RegexExtension.IsMatch(RegexEnum.Passenger, passenger.Email, false))
                {
                    AddError(string.Empty, BookingResource.EmailFormat_Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Validar o centro de atividade
        /// </summary>
        /// <param name="itemToValidate">Item a ser validado</param>
        /// <param name="propertyName">Nome da propriedade a ser validada</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidateActivityCenter(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Whitespace-only values are also rejected here, which the plain required check used
            // elsewhere does not do.
            ValidateStringRequiredAndNotWhiteSpace(itemToValidate, propertyName, BookingResource.ActivityCenter_Required);
        }
        #endregion
    }
}
