using System.Xml;
using FenteVel.BusinessObject.Sso.Resources.SsoSaml;
using FenteVel.Entities.Sso;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation.Sso
{
    /// <summary>
    ///     Classe de validação das propriedades da entidade de SSO SAML
    /// </summary>
    public class SsoSamlValidation : ValidationService<SsoSamlEntity>
    {
        #region Public Methods

        /// <summary>
        ///     Valida as propriedades de SSOAAML
        /// </summary>
        /// <param name="itemToValidate">Entidade a ser validada</param>
        /// <returns>Se foi validado sem erros ou não</returns>
        public override bool Validate(SsoSamlEntity itemToValidate)
        {
            // Errors start empty here, and every check below passes false so their results add up.
            Clear();

            // The error is keyed to the entity name rather than a single field, since either of
            // two fields can satisfy it.
            ValidationMetaData(itemToValidate.MetaDataUri, itemToValidate.MetaDataXml, nameof(SsoSamlEntity), false);
            ValidationIssuer(itemToValidate.Issuer, nameof(itemToValidate.Issuer), false);
            MetaDataXml(itemToValidate.MetaDataXml, itemToValidate.MetaDataXmlName, nameof(itemToValidate.MetaDataXmlName), false);

            return IsValid;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        ///     Valida o meta data uri
        /// </summary>
        /// <param name="metaDataUri">Caminho da meta data</param>
        /// <param name="metaDataXml">Xml da meta data</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidationMetaData(string metaDataUri, byte[] metaDataXml, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Metadata may come from an address or an uploaded file; only when both are null is it
            // an error, so an empty string address still passes.
            if (metaDataUri == null && metaDataXml == null)
            {
                AddError(propertyName, SsoSamlResource.MetaData_Required);
            }
        }

        /// <summary>
        ///     Valida o emitente
        /// </summary>
        /// <param name="itemToValidate">Item a ser validado</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void ValidationIssuer(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringRequired(itemToValidate, propertyName, SsoSamlResource.Issuer_Required);
            ValidateStringLength(itemToValidate, 100, propertyName, SsoSamlResource.Issuer_Length);
        }

        /// <summary>
        ///     Valida o xml da meta data
        /// </summary>
        /// <param name="metaDataXml">meta data em xml</param>
        /// <param name="metaDataXmlName">Nome do arquivo meta data</param>
        /// <param name="propertyName">Nome da propriedade do item a ser validado</param>
        /// <param name="clearDictionary">Definir se o dicionario de erros da classe deve ser limpo ou não</param>
        private void MetaDataXml(byte[] metaDataXml, string metaDataXmlName, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Name and content checks run only when a file was given; an address alone skips them.
            if (metaDataXml != null)
            {
                ValidateStringLength(metaDataXmlName, 100, propertyName, SsoSamlResource.MetaDataXmlName_Length);

                // Validar formatação do xml
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, external entities and document type references are not
                    // fetched while parsing.
                    xmlDoc.XmlResolver = null;

                    // The bytes are read as UTF-8; content in another encoding may fail to parse
                    // and is reported as invalid.
                    string xmlstr = System.Text.Encoding.UTF8.GetString(metaDataXml);
                    xmlDoc.LoadXml(xmlstr);
                }
                catch
                {
                    AddError(propertyName, SsoSamlResource.MetaDataXmlContent_Invalid);
                }
            }
        }

        #endregion Private Methods
    }
}
