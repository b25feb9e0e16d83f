/*
 * SAML settings for an SSO definition: metadata as a URI and as raw XML bytes with a name, and
 * signing and decryption certificate names. It also holds an issuer and switches for request
 * encryption and forced authentication.
 */
using System;

namespace FenteVel.Entities.Sso
{
    public class SsoSamlEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public string MetaDataUri { get; set; }
        public byte[] MetaDataXml { get; set; }
        public string MetaDataXmlName { get; set; }
        public string SigningCertificateName { get; set; }
        public string DecryptionCertificateName { get; set; }
        public string Issuer { get; set; }
        public bool EncryptRequests { get; set; }
        public bool ForceAuthn { get; set; }
    }
}
