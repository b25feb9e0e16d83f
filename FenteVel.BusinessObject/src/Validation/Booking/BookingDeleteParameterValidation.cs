using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation.Booking
{
    /// <summary>
    /// Classe de validação das propriedades da entidade de classe de deletar uma reserva
    /// </summary>    
    public class BookingDeleteParameterValidation : ValidationService<BusinessObject.BookingManagement.BookingDeleteParameter>
    {
        #region Public Methods
        /// <summary>
        /// Valida as propriedades da classe de deletar uma reserva
        /// </summary>
        /// <param name="itemToValidate">Entidade a ser validada</param>
        /// <returns>Se foi validado sem erros ou não</returns>
        public override bool Validate(BusinessObject.BookingManagement.BookingDeleteParameter itemToValidate)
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

            // Only a booking still in Instance status can be deleted.
            if (itemToValidate.Status != BookingStatus.NotTransmitted)
                AddError(string.Empty, FenteVel.BusinessObject.Resources.Bookings.BookingParameterResource.BookingDeleteStatus_Error);
            // Only the booking's own person may delete; its creator is not accepted, unlike
            // cancelling.
            if (itemToValidate.Person.Id != person.Id)
                AddError(string.Empty, FenteVel.BusinessObject.Resources.Bookings.BookingParameterResource.BookingPersonGet_Error);
        }
        #endregion Public Methods
    }
}
