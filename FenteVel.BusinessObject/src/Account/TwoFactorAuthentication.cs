/*
 * Carries the data of a two-factor sign-in or setup: the entered code with its validation rules,
 * flags for the user's two-factor state, recovery codes, and the authenticator shared key and URI.
 */
using DaldeZo.Library.Notify;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject.Account
{
    public class TwoFactorAuthentication : BaseNotifyObject<TwoFactorAuthentication>
    {
        public TwoFactorAuthentication()
        {
            // Starts as an empty list, not null, so callers can enumerate or add codes without a
            // null check.
            RecoveryCodes = new List<string>();
            ValidationService = new Validation.Account.TwoFactorAuthenticationValidation();
        }

        private string code;
        /// <summary>
        /// Required rejects a null or blank code, and StringLength accepts only 6 or 7 characters:
        /// "123456" passes, "12345" and "12345678" fail.
        /// </summary>
        [Required(ErrorMessageResourceName = "Code_Required", ErrorMessageResourceType = typeof(Account.Resources.TwoFactorAuthenticationResource))]
        [Display(Name = "Code_Display", ResourceType = typeof(Account.Resources.TwoFactorAuthenticationResource))]
        [StringLength(7, ErrorMessageResourceName = "Code_Length", MinimumLength = 6, ErrorMessageResourceType = typeof(Account.Resources.TwoFactorAuthenticationResource))]
        public string Code
        {
            get { return code; }
            // Passes the field by reference and the property name to the base class's Set helper,
            // so the assignment goes through BaseNotifyObject.
            set { this.Set(ref code, value, nameof(Code)); }
        }

        public bool RememberMe { get; set; }


        public bool Succeeded { get; set; }

        public bool HasAuthenticator { get; set; }
        public bool IsTwoFactorEnabled { get; set; }
        public bool IsMachineRemembered { get; set; }
        public int RecoveryCodesLeft { get; set; }
        public List<string> RecoveryCodes { get; set; }

        public string SharedKey { get; set; }
        public string AuthenticatorUri { get; set; }
    }
}
