/*
 * Validates an SSO definition by checking its name, requiring at least one of the OAuth2 or SAML
 * settings, and then running the matching nested validator for each setting that is present.
 * Errors from a nested validator are copied into this validator's state under prefixed keys, so a
 * nested key Foo becomes OAuth2.Foo or Saml.Foo. When both settings are set, both nested
 * validators run and their errors accumulate together.
 */
using FenteVel.Entities.Sso;
using DaldeZo.Library.Validation;
using System.Linq;
using FenteVel.BusinessObject.Sso.Resources.SsoDefinition;

namespace FenteVel.BusinessObject.Validation.Sso
{
    public class SsoDefinitionValidation : ValidationService<SsoDefinitionEntity>
    {
        public override bool Validate(SsoDefinitionEntity itemToValidate)
        {
            this.Clear();

            this.ValidationSsoDefinitionName(itemToValidate.Name, nameof(SsoDefinitionEntity.Name),false);
            // The protocol error is keyed by the entity type name, not by either of the two
            // properties it concerns.
            this.ValidationSsoDefinitionProtocol(itemToValidate.OAuth2, itemToValidate.Saml,nameof(SsoDefinitionEntity),false);

            if (itemToValidate.OAuth2 != null)
            {
            var auth = new SsoOAuth2Validation();
            auth.Validate(itemToValidate.OAuth2);
            auth.ModelState.ToList().ForEach(obj => this.AddError($"{nameof(SsoDefinitionEntity.OAuth2)}.{obj.Key}", obj.Value));    
            }

            if (itemToValidate.Saml != null)
            {
                var saml = new SsoSamlValidation();
                saml.Validate(itemToValidate.Saml);
                saml.ModelState.ToList().ForEach(obj => this.AddError($"{nameof(SsoDefinitionEntity.Saml)}.{obj.Key}", obj.Value));
            }

            return this.IsValid;
        }

        private void ValidationSsoDefinitionName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringRequired(itemToValidate, propertyName, SsoDefinitionResource.Name_Required);
            this.ValidateStringLength(itemToValidate, 255, propertyName, SsoDefinitionResource.Name_Length);
        }
        private void ValidationSsoDefinitionProtocol(SsoOauth2Entity oAuth2 , SsoSamlEntity saml, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Only the case with both settings null is rejected; having both set passes this
            // check.
            if (oAuth2 == null && saml == null)
            {
                this.AddError(propertyName, SsoDefinitionResource.Protocol_Required);
            }

        }
    }

}
