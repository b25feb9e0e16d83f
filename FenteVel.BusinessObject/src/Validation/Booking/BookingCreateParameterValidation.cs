using System;
using System.Collections.Generic;
using System.Linq;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using LORMEVEX.BusinessObject;
using UnitsNet;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Recurrences;
using TimeZone = LORMEVEX.BusinessObject.TimeZone;

namespace FenteVel.BusinessObject.Validation.Booking
{
    /// <summary>
    /// Classe de validação das propriedades da entidade de criar reserva ou recorrência
    /// </summary>
    public class BookingCreateParameterValidation : ValidationService<BusinessObject.BookingManagement.BookingCreateParameter>
    {
        #region Public Methods

        /// <summary>
        /// Valida as propriedades de criar reserva ou recorrência
        /// </summary>
        /// <param name="itemToValidate">Entidade a ser validada</param>
        /// <returns>Se foi validado sem erros ou não</returns>
        public override bool Validate(BusinessObject.BookingManagement.BookingCreateParameter itemToValidate)
        {
            // Nothing on the parameter itself is checked; callers use the specific methods below.
            Clear();
            return IsValid;
        }

        /// <summary>
        /// Valida a lista de estacionamento
        /// </summary>
        /// <param name="itemToValidate">Lista de estacionamento a ser validada</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        public void ValidateListParking(List<Parking> itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // A null list and an empty list give the same error.
            if (itemToValidate == null || !itemToValidate.Any())
                AddError(propertyName, BookingParameterResource.ListParking_Required);
        }

        /// <summary>
        /// Valida a lista de contrato base
        /// </summary>
        /// <param name="itemToValidate">Lista de Contrato bade a ser validada</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        public void ValidateListContract(List<ContractBase> itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (itemToValidate == null || !itemToValidate.Any())
                AddError(propertyName, BookingParameterResource.ListContract_Required);
        }

        /// <summary>
        /// Valida a lista de tarifa de preços
        /// </summary>
        /// <param name="itemToValidate">Lista de tarifa de preços a ser validada</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        public void ValidateListRateType(List<RateType> itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (itemToValidate == null || !itemToValidate.Any())
                AddError(propertyName, BookingParameterResource.ListRateType_Required);
        }

        /// <summary>
        /// Valida a distancia estimada
        /// </summary>
        /// <param name="itemToValidate">Distancia a ser validada</param>
        /// <param name="recurrenceType">Tipo de recorrência</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        public void ValidateEstimatedDistance(Length itemToValidate, RecurrenceType recurrenceType, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The limit is built in kilometres but converted to the caller's unit for the message,
            // so a distance given in metres reports 5000000.
            Length limit = Length.FromKilometers(5000);

            // Only Booking-type recurrences are range checked; the valid range is above zero up to
            // and including 5000 km.
            if (recurrenceType == RecurrenceType.Booking)
                if (itemToValidate > limit || itemToValidate <= Length.Zero)
                    AddError(propertyName, string.Format(BookingParameterResource.EstimatedDistance_Range, limit.ToUnit(itemToValidate.Unit).ToString()));
        }

        /// <summary>
        /// Valida a distancia estimada
        /// </summary>
        /// <param name="itemToValidate">Distancia a ser validada</param>
        /// <param name="bookingType">Tipo de reserva</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        public void ValidateEstimatedDistance(BookingType bookingType, Length itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            Length limit = Length.FromKilometers(5000);

            // Here, unlike the recurrence overload, only bench and pool types are range checked;
            // other types pass any distance.
            if (bookingType == BookingType.Bench || bookingType == BookingType.VehiclePool || bookingType == BookingType.QuadricyclePool)
                if (itemToValidate > limit || itemToValidate <= Length.Zero)
                    AddError(propertyName, string.Format(BookingParameterResource.EstimatedDistance_Range, limit.ToUnit(itemToValidate.Unit).ToString()));

        }

        /// <summary>
        /// Compara valor de um determinado campo parametrizado com outro campo parametrizado
        /// </summary>
        /// <param name="firstItemToValidate">Primeira propriedade do item a ser validado</param>
        /// <param name="secondItemToValidate">Segunda propriedade do item a ser validado</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        public void ValidateDestinationLocation(int? firstItemToValidate, int secondItemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // With no first value nothing is compared; equal values mean the same place for both
            // ends.
            if (firstItemToValidate.HasValue && firstItemToValidate.Value == secondItemToValidate)
                AddError(propertyName, BookingParameterResource.Parkings_ErrorNotDifferent);
        }

        /// <summary>
        /// Validação da data de retorno
        /// </summary>
        /// <param name="bookingCreateParameter"> Param a ser validado</param>
        /// <param name="propertyName"> Nome da propriedade a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        public void ValidateReturnDate(FenteVel.BusinessObject.BookingManagement.BookingCreateParameter bookingCreateParameter, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The return date must be strictly between the theoretical start and end of the
            // request.
            if (!bookingCreateParameter.ReturnDate.HasValue)
                AddError(propertyName, BookingResource.ReturnDate_Invalid);
            else if (bookingCreateParameter.ReturnDate <= bookingCreateParameter.TheoreticalStartDate)
                AddError(propertyName, BookingParameterResource.ReturnDate_Min);
            else if (bookingCreateParameter.ReturnDate >= bookingCreateParameter.TheoreticalEndDate)
                AddError(propertyName, BookingParameterResource.ReturnDate_Max);

        }

        /// <summary>
        /// Valida as propriedades de criar reserva ou recorrência
        /// </summary>
        /// <param name="itemToValidate">Entidade a ser validada</param>
        /// <param name="timeZone">Fuso horário o veículo</param>
        public bool ValidateRecurrence(FenteVel.BusinessObject.BookingManagement.RecurrenceCreateParameter itemToValidate, TimeZone timeZone)
        {
            // This method clears nothing, so errors from earlier calls on the same instance remain
            // and affect the result.
            ValidateDates(itemToValidate.TheoreticalStartDate, itemToValidate.TheoreticalEndDate, timeZone, nameof(itemToValidate.TheoreticalStartDate), nameof(itemToValidate.TheoreticalEndDate));
            ValidateEstimatedDistance(itemToValidate.EstimatedDistance, itemToValidate.RecurrenceType, nameof(itemToValidate.EstimatedDistance), false);

            return IsValid;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Validar se esta nas datas corretas no caso de uma revervas recorrente.
        /// </summary>
        /// <param name="startDate">Data inicial</param>
        /// <param name="endDate">Data Final</param>
        /// <param name="propertyNameStartDate">Nome da propriedade de data de inicio</param>
        /// <param name="propertyNameEndDate">Nome da propriedade de data final</param>
        /// <param name="timeZone">Timezone da reserva</param>
        private void ValidateDates(DateTime startDate, DateTime endDate, TimeZone timeZone, string propertyNameStartDate, string propertyNameEndDate)
        {
            var startdateUtc = timeZone.GetUtcTimeFromLocalDate(startDate);
            // A start up to 15 minutes in the past is tolerated, compared in UTC after converting
            // from the vehicle's zone.
            if (startdateUtc < DateTime.UtcNow.AddMinutes(-15))
                AddError(string.Empty, RecurrenceResource.StartDateError);

            // Equal start and end dates pass; only a start after the end is an error.
            if (startDate > endDate)
                AddError(string.Empty, RecurrenceResource.StartDateSuperiorError);

            ValidateDateRequired(startDate, propertyNameStartDate, RecurrenceResource.StartDateRequired);
            ValidateDateRequired(endDate, propertyNameEndDate, RecurrenceResource.EndDateRequired);
        }
        #endregion
    }
}
