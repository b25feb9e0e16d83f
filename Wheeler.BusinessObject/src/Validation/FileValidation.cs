using DaldeZo.Library.Validation;
using Wheeler.Entities;
using Wheeler.BusinessObject.Resources;
namespace Wheeler.BusinessObject.Validation
{
    /// <summary>
    ///     Validation service for File class.
    /// </summary>
    public class FileValidation : ValidationService<FileEntity>
    {
        /// <summary>
        ///     Validate entity.
        /// </summary>
        /// <param name="itemToValidate">Entity to validate.</param>
        /// <returns>Is valid?</returns>
        public override bool Validate(FileEntity itemToValidate)
        {
            this.Clear();

            this.ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);

            // Features and Content have no required check on their text; Name must be present and
            // Content non-null.
            this.ValidateFeatures(itemToValidate.Features, nameof(itemToValidate.Features), false);

            this.ValidateContent(itemToValidate.Content, nameof(itemToValidate.Content), false);

            return this.IsValid;
        }

        /// <summary>
        ///     Validate Name property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, FileResource.Name_Required))
            {
                this.ValidateStringLength(itemToValidate, 255, propertyName, FileResource.Name_Length);
            }
        }

        /// <summary>
        ///     Validate Features property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateFeatures(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Only length is checked; Features may be absent.
            this.ValidateStringLength(itemToValidate, 500, propertyName, FileResource.Features_Length);
        }

        /// <summary>
        ///     Validate Content property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateContent(byte[] itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // An empty array is not null, so it passes this check.
            if (itemToValidate == null)
            {
                this.AddError(propertyName, FileResource.Content_Required);
            }
        }
    }
}
