/*
 * Validate runs no checks on a BookingUpdateEntity; it calls Clear and returns IsValid right
 * after.
 */
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class BookingUpdateValidation : ValidationService<BookingUpdateEntity>
    {
        #region Methods

        public override bool Validate(BookingUpdateEntity itemToValidate)
        {
            Clear();

            return IsValid;
        }

        #endregion Methods
    }
}
