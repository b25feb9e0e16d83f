/*
 * Validates an uploaded organization document: its name must be present and at most 200
 * characters, and its bytes must be non-empty, within a size cap chosen by file type, and
 * consistent with the file name according to FileFormatHelper. Every message is prefixed with the
 * file name and " : " so errors from several files can be told apart. The content checks stop at
 * the first failure.
 */
using FenteVel.Entities;
using DaldeZo.Library.File;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Resources.Sites;

namespace FenteVel.BusinessObject.Validation
{
    public class OrganizationDocumentationValidation : ValidationService<OrganizationDocumentationEntity>
    {
        public override bool Validate(OrganizationDocumentationEntity itemToValidate)
        {
            base.Clear();
            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            // Name is passed too so content errors carry the file name and the consistency check
            // can compare it with the bytes.
            ValidateContent(itemToValidate.Name, itemToValidate.Content, itemToValidate.FileType, nameof(itemToValidate.Content), false);

            return base.IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // When the name is null, string concatenation treats it as empty, so the message
            // simply begins with " : ".
            if (base.ValidateStringRequired(itemToValidate, propertyName, itemToValidate + " : " + OrganizationResource.Name_Required))
            {
                base.ValidateStringLength(itemToValidate, 200, propertyName, itemToValidate + " : " + OrganizationResource.Name_Length);
            }
        }
        
        private void ValidateContent(string contentFileName, byte[] itemToValidate, OrganizationFileType fileType, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            if (itemToValidate == null)
            {
                base.AddError(propertyName, contentFileName + " : " + OrganizationResource.DocumentationContent_Required);
                return;
            }

            if (itemToValidate.Length == 0)
            {
                base.AddError(propertyName, contentFileName + " : " + OrganizationResource.DocumentationContent_Required);
                return;
            }

            if (fileType == OrganizationFileType.Logo)
            {
                // Logos are capped at 30720 bytes (30 × 1024); a 40,000-byte logo fails here and
                // the message is formatted with 30 and the kilobyte unit resource.
                if (itemToValidate.Length > 30720) /* 30kb */
                {
                    base.AddError(propertyName, contentFileName + " : " + string.Format(OrganizationResource.DocumentationContent_Length, 30, OrganizationResource.FileKb));
                    return;
                }
            }
            else if (itemToValidate.Length > 2048000) /* 2Mb */
            {
                // Other file types are capped at 2048000 bytes, reported as 2 with the megabyte
                // unit resource.
                base.AddError(propertyName, contentFileName + " : " + string.Format(OrganizationResource.DocumentationContent_Length, 2, OrganizationResource.fileMb));
                return;
            }

            // Reached only for non-empty content within its cap; clearDictionary is forwarded so a
            // standalone call keeps its setting.
            ValidateFileConsistency(contentFileName, itemToValidate, propertyName, clearDictionary);
        }

        private void ValidateFileConsistency(string itemToValidateName, byte[] itemToValidateContent, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            if (!new FileFormatHelper().CheckFileConsistency(itemToValidateName, itemToValidateContent))
            {
                base.AddError(propertyName, itemToValidateName + " : " + OrganizationResource.OrganizationDocumentation_InconsistentFile);
            }            
        }
    }
}
