using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pantheon.Entities;
using FenteVel.Entities;
using FenteVel.Entities.Attributes;
using FenteVel.BusinessObject.Validation.Account;
using FenteVel.BusinessObject.Account.Resources;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject.Account
{
    /// <summary>
    /// Class to use during login
    /// </summary>
    public class Login : BaseNotifyObject<Login>
    {
        /// <summary>
        /// ListRole starts empty rather than null, and every other constructor chains here.
        /// </summary>
        public Login()
        {
            this.ListRole = new List<PersonRoleType>();
            this.ValidationService = new LoginValidation();
        }

        public Login(string userName, string password, string url, bool rememberMe, bool allowSameUserName, PersonConnectionType connectionType, PersonConnectionDeviceType deviceType, string deviceName, string deviceVersion)
            : this()
        {
            this.UserName = userName;
            this.Password = password;
            this.Url = url;
            this.RememberMe = rememberMe;
            this.AllowSameUserName = allowSameUserName;

            this.ConnectionType = connectionType;
            this.DeviceType = deviceType;
            this.DeviceName = deviceName;
            this.DeviceVersion = deviceVersion;
        }

        /// <summary>
        /// Extends the shorter constructor with device id, application version and push token; all
        /// other fields are set by the chained constructor.
        /// </summary>
        public Login(string userName, string password, string url, bool rememberMe, bool allowSameUserName, PersonConnectionType connectionType, PersonConnectionDeviceType deviceType, string deviceId, string deviceName, string deviceVersion, string applicationVersion, string applicationTokenPush)
            : this(userName, password, url, rememberMe, allowSameUserName, connectionType, deviceType, deviceName, deviceVersion)
        {
            this.DeviceId = deviceId;
            this.ApplicationVersion = applicationVersion;
            this.ApplicationTokenPush = applicationTokenPush;
        }

        /// <summary>
        /// User id of the person who wants to login
        /// </summary>
        public Guid UserId { get; set; }

        /// <summary>
        /// Person id of the person who wants to login
        /// </summary>
        public Guid PersonId { get; set; }

        private string userName;
        [EmailAddress(ErrorMessageResourceName = nameof(LoginResource.Email_WrongFormat), ErrorMessageResourceType = typeof(LoginResource))]
        [Required(ErrorMessageResourceName = nameof(LoginResource.Username_Required_Error), ErrorMessageResourceType = typeof(LoginResource))]
        [Display(Name = nameof(LoginResource.Email_Edit), ResourceType = typeof(LoginResource))]
        /// <summary>
        /// User name (user's email by default) of the person who wants to login
        /// </summary>
        public string UserName
        {
            get { return this.userName; }
            // Set goes through the base notify object, so validation sees the new user name.
            set { this.Set(ref this.userName, value); }
        }

        /// <summary>
        /// Site of the person who wants to login
        /// </summary>
        public Site Site { get; set; }

        /// <summary>
        /// Site url to be used for login
        /// </summary>
        public string Url { get; set; }
        public string LocalUrl { get; set; }

        /// <summary>
        /// Allow person to login if other connection already exist with same username
        /// </summary>
        public bool AllowSameUserName { get; set; }

        private string password;
        /// <summary>
        /// The password has no Required attribute; the error resource is attached to the DataType
        /// attribute only.
        /// </summary>
        [DataType(DataType.Password, ErrorMessageResourceName = nameof(LoginResource.Password_Required_Error), ErrorMessageResourceType = typeof(LoginResource))]
        [Display(Name = nameof(LoginResource.Password_Edit), ResourceType = typeof(LoginResource))]
        [Sensitive]
        /// <summary>
        /// Password to be used for login
        /// </summary>
        public string Password
        {
            get { return this.password; }
            set { this.Set(ref this.password, value); }
        }

        /// <summary>
        /// Identifies a connection by id
        /// </summary>
        public Guid ConnectionId { get; set; }

        /// <summary>
        /// Connection type used by person to login ; a connection can be : Intranet (from office), Extranet (from remote), Internet (from different network)
        /// </summary>
        public PersonConnectionType ConnectionType { get; set; }

        /// <summary>
        /// Device type used by person to login
        /// </summary>
        public PersonConnectionDeviceType DeviceType { get; set; }

        /// <summary>
        /// Device unique identifier by user and installation
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// Device name to be used for keeping track of connection. ex: iPhone
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// Device version to be used for keeping track of connection. ex: 4.2.2.…
        /// </summary>
        public string DeviceVersion { get; set; }

        /// <summary>
        /// Application version of the person to keep track of connection. ex: 1.10
        /// </summary>
        public string ApplicationVersion { get; set; }

        /// <summary>
        /// Application token to be used for external application connection sync.
        /// </summary>
        [Sensitive]
        public string ApplicationTokenPush { get; set; }

        /// <summary>
        /// First name of the person trying to login
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Last name of the person trying to login
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Full name of the person trying to login (first + last name)
        /// </summary>
        public string FullName { get { return LastName + " " + FirstName; } }

        /// <summary>
        /// Phone number of the person trying to login
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Is geolocation enabled for the person trying to login
        /// </summary>
        public bool IsGeolocationEnabled { get; set; }
        /// <summary>
        /// A value type, so ToScopeValues always includes it.
        /// </summary>
        public CultureUnitSystem DefaultCultureUnitSystem { get; set; }

        private bool rememberMe;
        [Display(Name = nameof(LoginResource.RememberMe_Edit), ResourceType = typeof(LoginResource))]
        /// <summary>
        /// Identify if we must keep informations of this login
        /// </summary>
        public bool RememberMe 
        { 
            get { return this.rememberMe; }
            set { this.Set(ref this.rememberMe, value); }
        }

        /// <summary>
        /// Identify if connection is locked out
        /// </summary>
        public bool IsLockedOut { get; set; }

        /// <summary>
        /// Identify if connection is not allowed
        /// </summary>
        public bool IsNotAllowed { get; set; }

        /// <summary>
        /// Identify if password is expired
        /// </summary>
        public bool IsPasswordExpired { get; set; }

        /// <summary>
        /// Reset password code
        /// </summary>
        [Sensitive]
        public string PasswordResetCode { get; set; }

        /// <summary>
        /// Determine if some additionnal autentication is required (like two factor)
        /// </summary>
        public bool RequireTwoFactor { get; set; }

        /// <summary>
        /// Identify if login succeded
        /// </summary>
        public bool Succeeded { get; set; }

        /// <summary>
        /// Identify if login failed
        /// </summary>
        public bool Failed { get { return !this.Succeeded && !this.RequireTwoFactor && !this.IsNotAllowed && !this.IsLockedOut; } }

        /// <summary>
        /// Must be 6 to 7 characters when given; StringLength accepts null, so an empty value is
        /// not rejected here.
        /// </summary>
        private string twoFactorCode;
        [Display(Name = nameof(TwoFactorAuthenticationResource.Code_Display), ResourceType = typeof(TwoFactorAuthenticationResource))]
        [StringLength(7, MinimumLength = 6, ErrorMessageResourceName = nameof(TwoFactorAuthenticationResource.Code_Length), ErrorMessageResourceType = typeof(TwoFactorAuthenticationResource))]
        [Sensitive]
        public string TwoFactorCode 
        { 
            get { return this.twoFactorCode; }
            set { this.Set(ref this.twoFactorCode, value); }
        }

        [Display(Name = nameof(TwoFactorAuthenticationResource.RememberMachine_Display), ResourceType = typeof(TwoFactorAuthenticationResource))]
        public bool RememberMachine { get; set; }

        [Display(Name = nameof(TwoFactorAuthenticationResource.RecoveryCode_Display), ResourceType = typeof(TwoFactorAuthenticationResource))]
        [Sensitive]
        public string RecoveryCode { get; set; }

        /// <summary>
        /// Specific roles to consider for login
        /// </summary>
        public List<PersonRoleType> ListRole { get; set; }

        /// <summary>
        /// Type of solution
        /// </summary>
        public SolutionType SolutionType { get; set; }

        /// <summary>
        /// Security Token to correlate open Security Session
        /// </summary>
        [Sensitive]
        public Guid SecurityToken { get; set; }

        /// <summary>
        /// JWT Token for services authentication
        /// </summary>
        [Sensitive]
        public string Token { get; set; }

        /// <summary>
        /// JWT Token expiration time
        /// </summary>
        public DateTime TokenExpiration { get; set; }

        /// <summary>
        /// Sso definition to use (if we come from sso registration redirection)
        /// </summary>
        public Guid? SsoDefinitionId { get; set; }

        /// <summary>
        /// Url to use to redirect on sso authentication server
        /// </summary>
        public string SsoAuthenticationUri { get; set; }

        /// <summary>
        /// Actual step of login
        /// </summary>
        public int Step { get; set; }

        /// <summary>
        /// Indicate if the call is a test
        /// </summary>
        public bool IsTest { get; set; }

        /// <summary>
        /// Test result (Depend of test type)
        /// </summary>
        [Sensitive]
        public object TestResult { get; set; }

        /// <summary>
        /// Does the user accept or not the Terms of Service
        /// </summary>
        public bool AcceptedTos { get; set; }

        /// <summary>
        /// Indicates if user is pre registered from registration
        /// </summary>
        public bool IsPreRegistration { get; set; }

        /// <summary>
        /// Url to return to, after login is complete
        /// </summary>
        public string ReturnUrl { get; set; }

        /// <summary>
        /// Indicates if the user can sign in (after a registration process for exemple)
        /// </summary>
        public bool CanSignIn { get; set; }

        /// <summary>
        /// Refresh token generated during login process
        /// </summary>
        public string RefreshToken { get; set; }

        /// <summary>
        /// Page where refresh token was send
        /// </summary>
        public string RefreshTokenReturnUrl { get; set; }

        /// <summary>
        /// Is TCO module enabled in FenteVel service
        /// </summary>
        public bool IsTcoEnabled { get; set; }

        /// <summary>
        /// Retourne un dictionnaire contenant le nom des propriétés et les valeurs, précédé par le nom de la classe
        /// (Utilisé pour le SecurityScope)
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, object> ToScopeValues()
        {
            // Keys are prefixed with the class name, e.g. "Login.UserName".
            IDictionary<string, object> dic = new Dictionary<string, object>();

            // Public instance properties are read by reflection, so any new property is logged
            // automatically unless it is marked Sensitive.
            var propertyInfos = this.GetType().GetProperties();
            foreach (var pi in propertyInfos)
            {
                // As we add in the logs dictionnary, do not provide password information !
                if (!System.Attribute.IsDefined(pi, typeof(SensitiveAttribute)) && pi.Name != nameof(RefreshToken))
                {
                    // Lists, objects and other reference types are left out; only value types and
                    // strings are copied.
                    if (pi.PropertyType.IsPrimitive || pi.PropertyType.IsValueType || (pi.PropertyType == typeof(string)))
                    {
                        // Null values are dropped, so a missing key means null; value types are
                        // never null and always appear.
                        if (pi.GetValue(this) != null)
                        {
                            // Each property appears once, so Add cannot meet a duplicate key.
                            dic.Add(nameof(Login) + "." + pi.Name, pi.GetValue(this));
                        }
                    }
                }
            }

            return dic;
        }
    }
}
