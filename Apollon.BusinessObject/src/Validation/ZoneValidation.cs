/*
 * Validates a ZoneEntity's Name: Validate calls Clear on the base ValidationService, runs
 * ValidateName with clearDictionary false and returns IsValid.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;



namespace Apollon.BusinessObject.Validation
{
    public class ZoneValidation : ValidationService<ZoneEntity>
    {

        #region ValidationService<ZoneEntity> Members

        public override bool Validate(ZoneEntity itemToValidate)
        {
            base.Clear();
            this.ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), clearDictionary: false);


            return this.IsValid;
        }



        #endregion

        #region Méthodes de vérifications


        public void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);

            // ValidateStringLength runs only when ValidateStringRequired returns true, so a name
            // that fails the required check never also reaches Name_Length. A 60-character name,
            // for example, reaches the length check with its limit of 50.
            if (base.ValidateStringRequired(itemToValidate, propertyName, ZoneValidationResource.Name_Required))
            {
                base.ValidateStringLength(itemToValidate, 50, propertyName, ZoneValidationResource.Name_Length);
            }
        }


        #endregion
    }
}
