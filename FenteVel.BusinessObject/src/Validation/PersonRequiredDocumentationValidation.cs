/*
 * Validates uploaded required-documentation files. Validate itself only clears errors and returns
 * IsValid, so the checks live in ValidateFile, which must be called separately for each file.
 */
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.Entities;
using DaldeZo.Library.File;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class PersonRequiredDocumentationValidation : ValidationService<PersonRequiredDocumentationEntity>
    {
        public override bool Validate(PersonRequiredDocumentationEntity itemToValidate)
        {
            Clear();
           
            return IsValid;
        }



        /// <summary>
        /// Unlike the driver license file check, missing content is an error here. Present content
        /// must pass the size limit from the MaxFileSizeAttribute on
        /// PersonRequiredDocumentation.DocumentationContent and then the format consistency check;
        /// each failure returns, so at most one error is added.
        /// </summary>
        public void ValidateFile(string contentName, byte[] itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (itemToValidate != null && itemToValidate.Length > 0)
            {
                // Verify the max size of bytes.
                if (!MaxFileSizeAttribute.IsValid<PersonRequiredDocumentation>(nameof(PersonRequiredDocumentation.DocumentationContent), itemToValidate))
                {
                    AddError(propertyName, $"{contentName} : {PersonRequiredDocumentationResource.DocumentationContent_Length}");
                    return;
                }

                // Verify the consistency between file content type and extension.
                if (!new FileFormatHelper().CheckFileConsistency(contentName, itemToValidate))
                {
                    AddError(propertyName, $"{contentName} : {PersonRequiredDocumentationResource.DocumentationContent_InvalidFormat}");
                    return;
                }

            }
            else
            {
                // This error is filed under the fixed key "contentName", with the content name
                // formatted into the resource message.
                AddError("contentName",  string.Format(PersonRequiredDocumentationResource.RequiredDocumentationContent_Required, contentName));
            }
        }
    }
}
