/*
 * Byte-sized flags, with one bit for each protocol so that values can be combined.
 */
using System;

namespace FenteVel.BusinessObject.Sso
{
    [Flags]
    public enum SsoProtocol : byte
    {
        #region Fields

        /// <summary>
        /// No bit is set; OAuth2 | Saml gives 3.
        /// </summary>
        Unknown = 0,

        OAuth2 = 0b00000001,
        Saml = 0b00000010,

        #endregion Fields
    }
}
