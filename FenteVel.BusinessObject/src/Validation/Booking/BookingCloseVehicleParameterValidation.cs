using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation.Booking
{
    /// <summary>
    /// Classe de validação das propriedades da entidade de classe de fechar o veículo de uma reserva
    /// </summary>
    public class BookingCloseVehicleParameterValidation : ValidationService<FenteVel.BusinessObject.BookingManagement.BookingCloseVehicleParameter>
    {
        #region Public Methods

        /// <summary>
        /// Valida as propriedades da classe de fechar o veículo de uma reserva
        /// </summary>
        /// <param name="itemToValidate">Entidade a ser validada</param>
        /// <returns>Se foi validado sem erros ou não</returns>
        public override bool Validate(BusinessObject.BookingManagement.BookingCloseVehicleParameter itemToValidate)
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

            // Closing the vehicle is allowed only for bookings already initiated.
            if (itemToValidate.Status != BookingStatus.InProgress)
                AddError(string.Empty, FenteVel.BusinessObject.Resources.Bookings.BookingParameterResource.BookingCloseVehicleStatus_Error);
            // Ownership is enforced only for subscribers; a person with any other main role may
            // close another person's booking.
            if (person.PrincipalRole == PersonRoleType.Subscriber && itemToValidate.Person.Id != person.Id)
                AddError(string.Empty, FenteVel.BusinessObject.Resources.Bookings.BookingParameterResource.BookingPersonGet_Error);

        }

        #endregion Public Methods
    }
}
