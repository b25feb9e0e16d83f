using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation.Booking
{
    /// <summary>
    /// Classe de validação das propriedades da entidade de classe de cancelar uma reserva
    /// </summary>
    public class BookingCancelParameterValidation : ValidationService<FenteVel.BusinessObject.BookingManagement.BookingCancelParameter>
    {
        #region Public Methods

        /// <summary>
        /// Valida as propriedades da classe de cancelar uma reserva
        /// </summary>
        /// <param name="itemToValidate">Entidade a ser validada</param>
        /// <returns>Se foi validado sem erros ou não</returns>
        public override bool Validate(BusinessObject.BookingManagement.BookingCancelParameter itemToValidate)
        {
            // Nothing on the parameter itself is checked; the real rules are in ValidateBooking.
            Clear();
            return IsValid;
        }

        /// <summary>
        /// Validar as reservas
        /// </summary>
        /// <param name="itemToValidate">Reserva a ser validada</param>
        /// <param name="person">Pessoa que fez a solicitação</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        public void ValidateBooking(BusinessObject.Booking itemToValidate, Person person, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Only pending or accepted bookings can be cancelled.
            if (itemToValidate.Status != BookingStatus.NotConfirmed && itemToValidate.Status != BookingStatus.Confirmed)
                AddError(string.Empty, FenteVel.BusinessObject.Resources.Bookings.BookingParameterResource.BookingCancelStatus_Error);

            // Either the booking's person or its creator may cancel, so someone who booked on
            // another's behalf is allowed too.
            if (itemToValidate.Person.Id != person.Id && itemToValidate.CreatedBy != person.Id)
            {
                AddError(string.Empty, FenteVel.BusinessObject.Resources.Bookings.BookingParameterResource.BookingPersonGet_Error);
            }
        }

        #endregion Public Methods
    }
}
