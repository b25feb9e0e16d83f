/*
 * Validate runs no checks on a PostParameterEntity; it calls Clear and returns IsValid.
 */
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class PostParameterValidation : ValidationService<Entities.PostParameterEntity>
    {

        public override bool Validate(Entities.PostParameterEntity itemToValidate)
        {
            this.Clear();

            return this.IsValid;
        }
    }
}
