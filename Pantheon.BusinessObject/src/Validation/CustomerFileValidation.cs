/*
 * Checks a CustomerFileEntity: Validate clears earlier errors, records an error under "Content"
 * when the byte array is null, and returns IsValid. An empty but non-null array passes.
 */
using DaldeZo.Library.Validation;
using Pantheon.BusinessObject.Resources;
using Pantheon.Entities;

namespace Pantheon.BusinessObject.Validation
{
    public class CustomerFileValidation : ValidationService<CustomerFileEntity>
    {
        public override bool Validate(CustomerFileEntity itemToValidate)
        {
            this.Clear();
            // Passes false so ValidateContent does not ask for another clear right after Clear has
            // run.
            this.ValidateContent(itemToValidate.Content, "Content", false);

            return base.IsValid;
        }

        private void ValidateContent(byte[] itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            if (itemToValidate == null)
            {
                AddError(propertyName, CustomerFileResource.Content_Required);
            }
        }
    }
}
