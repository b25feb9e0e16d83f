using TalraLor.BusinessObject.HousingTypeExtensions;
using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.BusinessObject.Validation;
using TalraLor.Entities;
using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// HousingType represents the type of a housing
    /// </summary>
    public class HousingType : BaseBusinessObject<HousingTypeEntity>
    {
        // Backing properties
        HousingTypeEntityEnum type;
        /// <summary>
        /// The message password is held in plain text and is copied as is to and from the entity.
        /// </summary>
        string messagePassword;

        // --------------------------------------------------------------------
        //
        // Constructors
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingType"/> class.
        /// </summary>
        public HousingType()
        {
            ValidationService = new HousingTypeValidation();
        }

        public HousingType(HousingTypeEntity housingTypeEntity) : this()
        {
            Id = housingTypeEntity.Id;
            Type = housingTypeEntity.Type;
            MessagePassword = housingTypeEntity.MessagePassword;
        }

        // --------------------------------------------------------------------
        //
        // Public Properties
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Gets or set Id of the housing type
        /// </summary>
        public short Id { get; set; }

        /// <summary>
        /// Gets or sets the type of the housing.
        /// </summary>
        [Display(Name = "HousingType_Display", ResourceType = typeof(HousingTypeResource))]
        public HousingTypeEntityEnum Type
        {
            get => type;
            set => NotifyObjectExpression.Set(this, ref type, value);
        }

        /// <summary>
        /// Gets the type to display.
        /// </summary>
        public string TypeDisplay => Type.GetDisplayName(typeof(HousingTypeResource));

        /// <summary>
        /// Gets the category of the housing type.
        /// </summary>
        [Display(Name = "CategoryType_Display", ResourceType = typeof(HousingTypeResource))]
        public CategoryType? Category => Type.GetCategoryType();

        /// <summary>
        /// Gets the category to display.
        /// </summary>
        public string CategoryDisplay => Category?.GetDisplayName(typeof(HousingTypeResource));

        /// <summary>
        /// Gets or sets The message password of the housing type
        /// </summary>
        [Display(Name = "MessagePassword_Display", ResourceType = typeof(HousingTypeResource))]
        [StringLength(50, ErrorMessageResourceName = "MessagePassword_Length", ErrorMessageResourceType = typeof(HousingTypeResource))]
        public string MessagePassword
        {
            get => messagePassword;
            set => NotifyObjectExpression.Set(this, ref messagePassword, value);
        }

        /// <summary>
        /// Create a entity corresponding to this instance
        /// </summary>
        /// <returns>A entity based on this instance of housing</returns>
        public override HousingTypeEntity CreateEntity()
        {
            // Only Id, Type and MessagePassword are stored. Category and the display texts are
            // rebuilt from Type.
            return new HousingTypeEntity
            {
                Id = Id,
                MessagePassword = MessagePassword,
                Type = Type
            };
        }
    }
}
