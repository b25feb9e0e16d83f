/*
 * Validates a HousingVersionEntity: Validate calls Clear, checks the file, the four version parts,
 * the changelog and the housing type id with clearDictionary false, and returns IsValid. The file
 * and housing type rules, a non-empty array and a non-zero id, are written out with AddError
 * rather than through a shared helper.
 */
using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.Entities;
using DaldeZo.Library.Validation;

namespace TalraLor.BusinessObject.Validation
{
    /// <summary>
    /// A version needs its file and housing type; each version part is at least 0 and the
    /// changelog at most 500 characters.
    /// </summary>
    public class HousingVersionValidation : ValidationService<HousingVersionEntity>
    {
        public override bool Validate(HousingVersionEntity itemToValidate)
        {
            Clear();
            ValidateFile(itemToValidate.File, nameof(itemToValidate.File), false);
            // All four parts go through the same ValidateVersion, and each error is keyed on its
            // own property name.
            ValidateVersion(itemToValidate.VersionA, nameof(itemToValidate.VersionA), false);
            ValidateVersion(itemToValidate.VersionB, nameof(itemToValidate.VersionB), false);
            ValidateVersion(itemToValidate.VersionC, nameof(itemToValidate.VersionC), false);
            ValidateVersion(itemToValidate.VersionD, nameof(itemToValidate.VersionD), false);
            ValidateChangelog(itemToValidate.Changelog, nameof(itemToValidate.Changelog), false);
            // Errors are keyed on the HousingType property, as in HousingGroupValidation.
            ValidateHousingType(itemToValidate.HousingTypeId, "HousingType", false);
            return IsValid;
        }

        public void ValidateFile(byte[] itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // A null array and an empty one give the same File_Required error. Any non-empty
            // content passes, whatever its bytes.
            if (itemToValidate == null || itemToValidate.Length == 0)
            {
                AddError(propertyName, HousingVersionResource.File_Required);
            }
        }

        public void ValidateVersion(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateShortLower(
                itemToValidate,
                0,
                propertyName,
                HousingVersionResource.Version_Length);
        }

        public void ValidateChangelog(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(
                itemToValidate,
                500,
                propertyName,
                HousingVersionResource.Changelog_Length);
        }

        public void ValidateHousingType(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Only 0 is rejected here; a negative short such as -1 passes this check.
            if (itemToValidate == 0)
            {
                AddError(propertyName, HousingVersionResource.HousingType_Required);
            }
        }
    }
}
