/*
 * Checks a TemplateEntity. Name and FileName go through one shared helper, each required and
 * within 250 characters, and File must hold at least one byte. Validate calls Clear() once and
 * passes clearDictionary false, so all three results count toward IsValid.
 */
#region

using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.Validation;

#endregion

namespace ENvoice.BusinessObject.Validation
{
    public class TemplateValidation : ValidationService<TemplateEntity>
    {
        #region IValidationService methods

        public override bool Validate(TemplateEntity itemToValidate)
        {
            Clear();
            ValidateName(itemToValidate.Name, "Name", false);
            // FileName reuses ValidateName, so its errors carry the Name_Required and Name_Length
            // texts under the FileName key.
            ValidateName(itemToValidate.FileName, "FileName", false);
            ValidateFile(itemToValidate.File, "File", false);

            return IsValid;
        }

        #endregion

        #region local methods

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            if (ValidateStringRequired(itemToValidate, propertyName, TemplateResource.Name_Required)) {
                ValidateStringLength(itemToValidate, 250, propertyName, TemplateResource.Name_Length);
            }
        }

        public void ValidateFile(byte[] itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // No base helper is used for the byte array. Both null and a zero-length array add
            // File_Required directly through AddError.
            if (itemToValidate == null || itemToValidate.Length == 0) {
                AddError(propertyName, TemplateResource.File_Required);
            }
        }
        #endregion
    }
}
