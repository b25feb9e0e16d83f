/*
 * Carries the data of one account registration: the credentials, the URL and page used to confirm
 * it, the user id and code used during confirmation, and the result flags. Every constructor
 * chains to the parameterless one, so each instance gets a RegisterValidation service before any
 * property is filled.
 */
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Validation.Account;
using System;
using FenteVel.Entities;
using FenteVel.BusinessObject.Account.Resources;

namespace FenteVel.BusinessObject.Account
{
    /// <summary>
    ///  Class to use during Registration
    /// </summary>
    public class Register : BaseNotifyObject<Register>
    {
        #region Constructor

        public Register()
            : base()
        {
            this.ValidationService = new RegisterValidation();
        }

        /// <summary>
        /// Builds the registration request: email, password, confirmation URL and page. UserId
        /// stays Guid.Empty and Code stays null.
        /// </summary>
        public Register(string email, string password, string confirmUrl, string confirmPage)
            : this()
        {
            this.Email = email;
            this.Password = password;
            this.ConfirmUrl = confirmUrl;
            this.ConfirmPage = confirmPage;
        }

        /// <summary>
        /// Builds the confirmation input from the user id and the code. Email and Password stay
        /// null.
        /// </summary>
        public Register(Guid userId, string code)
            : this()
        {
            this.UserId = userId;
            this.Code = code;
        }

        /// <summary>
        /// Runs the (userId, code) constructor first and then adds the email, so all three values
        /// are set.
        /// </summary>
        public Register(Guid userId, string code, string email)
            : this(userId, code)
        {
            this.Email = email;
        }

        #endregion

        #region Properties

        private string email;
        [EmailAddress(ErrorMessageResourceName = nameof(RegisterResource.Email_Required), ErrorMessageResourceType = typeof(RegisterResource))]
        [Required(ErrorMessageResourceName = nameof(RegisterResource.Email_Required), ErrorMessageResourceType = typeof(RegisterResource))]
        [Display(Name = nameof(RegisterResource.Email_Edit), ResourceType = typeof(RegisterResource))]
        public string Email
        {
            get { return this.email; }
            // This setter assigns the field directly instead of calling Set, unlike the notifying
            // setters in the other classes here.
            set { this.email = value; }
        }

        public string UserName { get; set; }
        public string Url { get; set; }
        public bool AllowSameUserName { get; set; }

        [DataType(DataType.Password)]
        [Display(Name = nameof(RegisterResource.OldPassword_Edit), ResourceType = typeof(RegisterResource))]
        public string OldPassword { get; set; }

        [DataType(DataType.Password)]
        [Display(Name = nameof(RegisterResource.Password_Edit), ResourceType = typeof(RegisterResource))]
        public string Password { get; set; }

        /// <summary>
        /// Compare finds Password by its name in a string. If Password is renamed and the string is
        /// not, the check breaks.
        /// </summary>
        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessageResourceName = nameof(RegisterResource.ComparePassword_Error), ErrorMessageResourceType = typeof(RegisterResource))]
        [Display(Name = nameof(RegisterResource.ComparePassword_Edit), ResourceType = typeof(RegisterResource))]
        public string ConfirmPassword { get; set; }

        public Guid UserId { get; set; }
        public string Code { get; set; }
        public string ConfirmUrl { get; set; }
        public string ConfirmPage { get; set; }
        public string CallBackUrl { get; set; }

        public bool Succeeded { get; set; }
        public bool RequireConfirmAccount { get; set; }
        public bool IsSsoLogin { get; set; }

        /// <summary>
        /// SiteId is nullable, so a registration can exist without a site.
        /// </summary>
        public PersonRegistrationStatus AutoRegistrationStatus { get; set; }
        public Guid? SiteId { get; set; }

        #endregion
    }
}
