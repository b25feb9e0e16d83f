using System.ComponentModel.DataAnnotations;
using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.BusinessObject.Validation;
using TalraLor.Entities;
using DaldeZo.Library.Notify;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// HousingGroup are used to link supplier with common API
    /// </summary>
    public class HousingGroup : BaseBusinessObject<HousingGroupEntity>
    {
        /// <summary>
        /// Fields back the notifying properties so each setter can raise change notification
        /// through NotifyObjectExpression.Set.
        /// </summary>
        string name;
        string description;
        string defaultVersion;
        bool isDefault;
        string url;
        string login;
        string password;
        string apiKey;
        string additionalData;
        /// <summary>
        /// Kept in step with HousingType by its setter and written to the entity, so the entity
        /// carries only the id, never the object.
        /// </summary>
        short housingTypeId;
        HousingType housingType;

        // --------------------------------------------------------------------
        //
        // Constructors
        //
        // --------------------------------------------------------------------

        /// <summary>Initializes a new instance of the <see cref="HousingGroup"/> class.</summary>
        public HousingGroup()
        {
            // Every instance, including one built from an entity, gets this validation service,
            // since the entity constructor chains here first.
            ValidationService = new HousingGroupValidation();
        }

        /// <summary>Initializes a new instance of the <see cref="HousingGroup"/> class.</summary>
        /// <param name="entity">The housing group entity.</param>
        /// <param name="housingType">The housing type.</param>
        public HousingGroup(HousingGroupEntity entity, HousingType housingType) : this()
        {
            // Id is a plain auto-property and raises no change notification, unlike the properties
            // set after it.
            Id = entity.Id;
            Name = entity.Name;
            Description = entity.Description;
            DefaultVersion = entity.DefaultVersion;
            IsDefault = entity.IsDefault;
            Url = entity.Url;
            Login = entity.Login;
            Password = entity.Password;
            ApiKey = entity.ApiKey;
            AdditionalData = entity.AdditionalData;
            // Set last and through the property, so housingTypeId is derived from the passed
            // object. Passing null leaves the id at 0.
            HousingType = housingType;
        }

        // --------------------------------------------------------------------
        //
        // Public Properties
        //
        // --------------------------------------------------------------------

        /// <summary>Gets or sets the id of the housing group.</summary>
        public short Id { get; set; }

        /// <summary>Gets or sets the name of the housing group.</summary>
        [Display(Name = "Name_Display", ResourceType = typeof(HousingGroupResource))]
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(HousingGroupResource))]
        [StringLength(50, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(HousingGroupResource))]
        public string Name
        {
            get => name;
            // A StringLength of 50 caps the name, and Required rejects null or empty, when the
            // attributes are validated.
            set => NotifyObjectExpression.Set(this, ref name, value);
        }

        /// <summary>Gets or sets the description of the housing group.</summary>
        [Display(Name = "Description_Display", ResourceType = typeof(HousingGroupResource))]
        [StringLength(100, ErrorMessageResourceName = "Description_Length", ErrorMessageResourceType = typeof(HousingGroupResource))]
        public string Description
        {
            get => description;
            set => NotifyObjectExpression.Set(this, ref description, value);
        }

        /// <summary>Gets or sets the default version of the housing group.</summary>
        [Display(Name = "DefaultVersion_Display", ResourceType = typeof(HousingGroupResource))]
        public string DefaultVersion
        {
            get => defaultVersion;
            set => NotifyObjectExpression.Set(this, ref defaultVersion, value);
        }

        /// <summary>Gets or sets a value indicating whether this housing group is default.</summary>
        [Display(Name = "Default_Display", ResourceType = typeof(HousingGroupResource))]
        public bool IsDefault
        {
            get => isDefault;
            set => NotifyObjectExpression.Set(this, ref isDefault, value);
        }

        /// <summary>Gets or sets the url of the housing group.</summary>
        [Display(Name = "Url_Display", ResourceType = typeof(HousingGroupResource))]
        [StringLength(255, ErrorMessageResourceName = "Url_Length", ErrorMessageResourceType = typeof(HousingGroupResource))]
        public string Url
        {
            get => url;
            set => NotifyObjectExpression.Set(this, ref url, value);
        }

        /// <summary>Gets or sets the login of the housing group.</summary>
        [Display(Name = "Login_Display", ResourceType = typeof(HousingGroupResource))]
        [StringLength(255, ErrorMessageResourceName = "Login_Length", ErrorMessageResourceType = typeof(HousingGroupResource))]
        public string Login
        {
            get => login;
            set => NotifyObjectExpression.Set(this, ref login, value);
        }

        /// <summary>Gets or sets the password of the housing group.</summary>
        [Display(Name = "Password_Display", ResourceType = typeof(HousingGroupResource))]
        [StringLength(255, ErrorMessageResourceName = "Password_Length", ErrorMessageResourceType = typeof(HousingGroupResource))]
        public string Password
        {
            get => password;
            set => NotifyObjectExpression.Set(this, ref password, value);
        }

        /// <summary>Gets or sets the API key of the housing group.</summary>
        [Display(Name = "ApiKey_Display", ResourceType = typeof(HousingGroupResource))]
        [StringLength(255, ErrorMessageResourceName = "ApiKey_Length", ErrorMessageResourceType = typeof(HousingGroupResource))]
        public string ApiKey
        {
            get => apiKey;
            set => NotifyObjectExpression.Set(this, ref apiKey, value);
        }

        /// <summary>Gets or sets the additional data of the housing group.</summary>
        [Display(Name = "AdditionalData_Display", ResourceType = typeof(HousingGroupResource))]
        [StringLength(1000, ErrorMessageResourceName = "AdditionalData_Length", ErrorMessageResourceType = typeof(HousingGroupResource))]
        public string AdditionalData
        {
            get => additionalData;
            set => NotifyObjectExpression.Set(this, ref additionalData, value);
        }

        /// <summary>Gets or sets the housing type of the housing group.</summary>
        [Display(Name = "HousingType_Display", ResourceType = typeof(HousingTypeResource))]
        public HousingType HousingType
        {
            get => housingType;
            set
            {
                // The id is refreshed only when Set reports a change, so assigning the same
                // instance again leaves housingTypeId untouched.
                if (NotifyObjectExpression.Set(this, ref housingType, value))
                {
                    // A null type maps to id 0, and that 0 is what CreateEntity then stores as
                    // HousingTypeId.
                    housingTypeId = value == null ? (short)0 : value.Id;
                }
            }
        }

        /// <summary>Creates the housing group entity.</summary>
        /// <returns>The housing group entity.</returns>
        public override HousingGroupEntity CreateEntity()
        {
            // The housing type is written as housingTypeId alone. The entity gets no reference to
            // the HousingType object.
            return new HousingGroupEntity
            {
                Id = Id,
                Name = Name,
                Description = Description,
                DefaultVersion = DefaultVersion,
                IsDefault = IsDefault,
                Url = Url,
                Login = Login,
                Password = Password,
                ApiKey = ApiKey,
                AdditionalData = AdditionalData,
                HousingTypeId = housingTypeId
            };
        }
    }
}
