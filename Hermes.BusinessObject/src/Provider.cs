/*
 * Wraps a provider entity as a business object holding web and API connection settings, a mode, a
 * currency, an options string and the provider type. The entity constructor copies fields in, most
 * setters pass through Set, and CreateEntity copies the values back out. The ProviderType object
 * is held here while its Id is cached in a private field, which CreateEntity writes as
 * ProviderTypeId. CardCount is extra information set only by the three-argument constructor and
 * never written to the entity.
 */
using Hermes.BusinessObject.Resources;
using Hermes.BusinessObject.Validation;
using Hermes.Entities;
using DaldeZo.Library.Currency;
using DaldeZo.Library.Notify;
using System.ComponentModel.DataAnnotations;

namespace Hermes.BusinessObject
{
    public class Provider : BaseBusinessObject<ProviderEntity>
    {
        #region Attributs

        private string name;
        private string webUrl;
        private string webLogin;
        private string webPassword;
        private string webUrlReturn;
        private string apiUrl;
        private string apiLogin;
        private string apiPassword;
        private ProviderEntityModeEnum mode;
        private CurrencyType currency;
        private string additionalOption;
        /// <summary>
        /// The ProviderType setter keeps this mirrored from the type's Id; it is 0 when no type is
        /// set.
        /// </summary>
        private short providerTypeId;
        private ProviderType providerType;
        #endregion

        #region Constructeurs

        /// <summary>
        /// Default constructor
        /// </summary>
        public Provider()
        {
            // Every constructor sets the validator, either directly or through the constructor it
            // chains to.
            this.ValidationService = new ProviderValidation();
        }

        /// <summary>
        /// Constructeur à partir d'une entité
        /// </summary>
        public Provider(ProviderEntity entity, ProviderType providerType) : base(entity)
        {
            this.ValidationService = new ProviderValidation();
            Id = entity.Id;
            Name = entity.Name;
            WebUrl = entity.WebUrl;
            WebLogin = entity.WebLogin;
            WebPassword = entity.WebPassword;
            WebUrlReturn = entity.WebUrlReturn;
            ApiUrl = entity.ApiUrl;
            ApiLogin = entity.ApiLogin;
            ApiPassword = entity.ApiPassword;
            Mode = entity.Mode;
            Currency = entity.Currency;
            // The type comes from the argument, and the entity's ProviderTypeId is not read. The
            // cached providerTypeId therefore reflects whatever object the caller passes.
            ProviderType = providerType;
            AdditionalOption = entity.AdditionalOption;
        }

        /// <summary>
        /// Chains to the two-argument constructor first, so all entity fields and the validator are
        /// in place before CardCount is set.
        /// </summary>
        public Provider(ProviderEntity entity, ProviderType providerType, int cardCount) : this(entity, providerType)
        {
            CardCount = cardCount;
        }
        #endregion

        #region Proprietes

        /// <summary>
        /// Id is a plain auto property, so changing it does not go through Set.
        /// </summary>
        public short Id { get; set; }

        /// <summary>
        /// The DataAnnotations attributes mark Name as required with at most 50 characters. Display
        /// names and messages are looked up by key in ProviderResource.
        /// </summary>
        [Display(Name = "Name_Display", ResourceType = typeof(ProviderResource))]
        [Required(ErrorMessageResourceName = "Name_Required",
            ErrorMessageResourceType = typeof(ProviderResource))]
        [StringLength(50,
           ErrorMessageResourceName = "Name_Length",
           ErrorMessageResourceType = typeof(ProviderResource))]
        public string Name
        {
            get => name;
            set => this.Set(ref name, value, nameof(Name));
        }

        [Display(Name = "WebUrl_Display", ResourceType = typeof(ProviderResource))]
        [Required(ErrorMessageResourceName = "Url_Required",
            ErrorMessageResourceType = typeof(ProviderResource))]
        [StringLength(200,
          ErrorMessageResourceName = "Url_Length",
          ErrorMessageResourceType = typeof(ProviderResource))]
        public string WebUrl
        {
            get => webUrl;
            set => this.Set(ref webUrl, value, nameof(WebUrl));
        }

        [Display(Name = "WebLogin_Display", ResourceType = typeof(ProviderResource))]
        [Required(ErrorMessageResourceName = "Login_Required",
            ErrorMessageResourceType = typeof(ProviderResource))]
        [StringLength(50,
          ErrorMessageResourceName = "Login_Length",
          ErrorMessageResourceType = typeof(ProviderResource))]
        public string WebLogin
        {
            get => webLogin;
            set => this.Set(ref webLogin, value, nameof(WebLogin));
        }

        /// <summary>
        /// Password fields allow up to 200 characters, against 50 for the logins and 200 for the
        /// URLs.
        /// </summary>
        [Display(Name = "WebPassword_Display", ResourceType = typeof(ProviderResource))]
        [Required(ErrorMessageResourceName = "Password_Required",
            ErrorMessageResourceType = typeof(ProviderResource))]
        [StringLength(200,
         ErrorMessageResourceName = "Password_Length",
         ErrorMessageResourceType = typeof(ProviderResource))]
        public string WebPassword
        {
            get => webPassword;
            set => this.Set(ref webPassword, value, nameof(WebPassword));
        }

        [Display(Name = "WebUrlReturn_Display", ResourceType = typeof(ProviderResource))]
        [Required(ErrorMessageResourceName = "Password_Required",
            ErrorMessageResourceType = typeof(ProviderResource))]
        [StringLength(200,
         ErrorMessageResourceName = "Url_Length",
         ErrorMessageResourceType = typeof(ProviderResource))]
        public string WebUrlReturn
        {
            get => webUrlReturn;
            set => this.Set(ref webUrlReturn, value, nameof(WebUrlReturn));
        }

        [Display(Name = "ApiUrl_Display", ResourceType = typeof(ProviderResource))]
        [Required(ErrorMessageResourceName = "Url_Required",
           ErrorMessageResourceType = typeof(ProviderResource))]
        [StringLength(200,
         ErrorMessageResourceName = "Url_Length",
         ErrorMessageResourceType = typeof(ProviderResource))]
        public string ApiUrl
        {
            get => apiUrl;
            set => this.Set(ref apiUrl, value, nameof(ApiUrl));
        }

        [Display(Name = "ApiLogin_Display", ResourceType = typeof(ProviderResource))]
        [Required(ErrorMessageResourceName = "Login_Required",
            ErrorMessageResourceType = typeof(ProviderResource))]
        [StringLength(50,
          ErrorMessageResourceName = "Login_Length",
          ErrorMessageResourceType = typeof(ProviderResource))]
        public string ApiLogin
        {
            get => apiLogin;
            set => this.Set(ref apiLogin, value, nameof(ApiLogin));
        }

        [Display(Name = "ApiPassword_Display", ResourceType = typeof(ProviderResource))]
        [Required(ErrorMessageResourceName = "Password_Required",
            ErrorMessageResourceType = typeof(ProviderResource))]
        [StringLength(200,
         ErrorMessageResourceName = "Password_Length",
         ErrorMessageResourceType = typeof(ProviderResource))]
        public string ApiPassword
        {
            get => apiPassword;
            set => this.Set(ref apiPassword, value, nameof(ApiPassword));
        }

        /// <summary>
        /// Mode has no DataAnnotations attributes, unlike most other settings here.
        /// </summary>
        public ProviderEntityModeEnum Mode
        {
            get => mode;
            set => this.Set(ref mode, value, nameof(Mode));
        }

        /// <summary>
        /// Read-only text from Enum.ToString: the member name, or the number when the value matches
        /// no named member.
        /// </summary>
        public string ModeDisplay
        {
            get
            {
                return Mode.ToString();
            }
        }

        [Display(Name = "CurrencyCode_Display", ResourceType = typeof(ProviderResource))]
        [Required(ErrorMessageResourceName = "CurrencyCode_Required",
            ErrorMessageResourceType = typeof(ProviderResource))]
        public CurrencyType Currency
        {
            get => currency;
            set => this.Set(ref currency, value, nameof(Currency));
        }

        /// <summary>
        /// Read-only text of Currency, built the same way as ModeDisplay through Enum.ToString.
        /// </summary>
        public string CurrencyDisplay
        {
            get
            {
                return Currency.ToString();
            }
        }

        /// <summary>
        /// The options string is optional but limited to 1000 characters.
        /// </summary>
        [Display(Name = "AdditionalOption_Display", ResourceType = typeof(ProviderResource))]
        [StringLength(1000,
         ErrorMessageResourceName = "AdditionalOption_Length",
         ErrorMessageResourceType = typeof(ProviderResource))]
        public string AdditionalOption
        {
            get => additionalOption;
            set => this.Set(ref additionalOption, value, nameof(AdditionalOption));
        }

        [Display(Name = "ProviderType_Display", ResourceType = typeof(ProviderResource))]
        [Required(ErrorMessageResourceName = "ProviderType_Required",
            ErrorMessageResourceType = typeof(ProviderResource))]
        public ProviderType ProviderType
        {
            get => providerType;
            set
            {
                // When Set returns true, the cached id follows the new type; a null type yields 0
                // through the null-conditional and null-coalescing operators.
                if (this.Set(ref providerType, value, nameof(ProviderType)))
                    providerTypeId = value?.Id ?? 0;
            }
        }

        /// <summary>
        /// Only the three-argument constructor fills this, and CreateEntity leaves it out, so the
        /// count lives on this object alone.
        /// </summary>
        public int CardCount { get; set; }
        #endregion

        #region  Public Method

        /// <summary>
        /// Builds a new entity from the current values, with ProviderTypeId taken from the cached
        /// field rather than read from ProviderType. CardCount is not written.
        /// </summary>
        public override ProviderEntity CreateEntity()
        {
            var entity = new ProviderEntity
            {
                Id = this.Id,
                Name = this.Name,
                WebUrl = this.WebUrl,
                WebLogin = this.WebLogin,
                WebPassword = this.WebPassword,
                WebUrlReturn = this.WebUrlReturn,
                ApiUrl = this.ApiUrl,
                ApiLogin = this.ApiLogin,
                ApiPassword = this.ApiPassword,
                Mode = this.Mode,
                Currency = this.Currency,
                AdditionalOption = this.AdditionalOption,
                ProviderTypeId = this.providerTypeId,
                CreatedDate = this.CreatedDate,
                UpdatedDate = this.UpdatedDate
            };
            return entity;
        }
        #endregion
    }
}
