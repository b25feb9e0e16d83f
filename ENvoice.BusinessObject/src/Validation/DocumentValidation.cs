using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.Validation;
using System;

namespace ENvoice.BusinessObject.Validation
{
    /// <summary>
    /// Validation for Document BusinessObject
    /// </summary>
    public class DocumentValidation : ValidationService<DocumentEntity>
    {
        #region Methods

        /// <summary>
        /// Validates the specified item to validate.
        /// </summary>
        /// <param name="itemToValidate">The item to validate.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public override Boolean Validate(DocumentEntity itemToValidate)
        {
            // Reset Errors 
            Clear();

            //Name
            ValidateName(itemToValidate.FileName, nameof(itemToValidate.FileName), false);
            // file
            ValidateFile(itemToValidate.File, nameof(itemToValidate.File), false);
            // Name and file errors accumulate, so both can be reported together.
            return IsValid;
        }


        private void ValidateName(String itemToValidate, String propertyName, Boolean clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            if (ValidateStringRequired(itemToValidate, propertyName, DocumentResource.Name_Required))
            {
                ValidateStringLength(itemToValidate, 250, propertyName, DocumentResource.Name_Length);
            }
        }

        /// <summary>
        /// Validates the file.
        /// </summary>
        /// <param name="itemToValidate">The item to validate.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="clearDictionary">if set to <c>true</c> [clear dictionary].</param>
        public void ValidateFile(Byte[] itemToValidate, String propertyName, Boolean clearDictionary = true
            )
        {
            ClearDictionary(clearDictionary);
            // Null and zero-length arrays are both rejected as a missing file.
            if (itemToValidate == null || itemToValidate.Length == 0)
            {
                // ValidateFile is public; called with the default true, it clears errors already
                // collected before adding its own.
                AddError(propertyName, DocumentResource.File_Required);
            }
        }

        #endregion
    }
}
