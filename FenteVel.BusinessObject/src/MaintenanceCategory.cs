using FenteVel.BusinessObject.Resources.MaintenanceCategories;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// The maintenance category.
    /// </summary>
    public class MaintenanceCategory : BaseBusinessObject<MaintenanceCategoryEntity>
    {
        #region Attributes

        /// <summary>
        /// The name of the maintenance category.
        /// </summary>
        private string name;

        /// <summary>
        /// Indicate if the maintenance category is active or not.
        /// </summary>
        private bool active;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MaintenanceCategory"/> class.
        /// </summary>
        public MaintenanceCategory()
        {
            // Set in both constructors so validation rules apply to new and loaded categories
            // alike.
            ValidationService = new MaintenanceCategoryValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MaintenanceCategory"/> class from a data entity
        /// <see cref="MaintenanceCategoryEntity"/>.
        /// </summary>
        /// <param name="entity">data entity <see cref="MaintenanceCategoryEntity"/>.</param>
        public MaintenanceCategory(MaintenanceCategoryEntity entity) : base(entity)
        {
            // Assigned before the properties below so the service is already in place as they are
            // set.
            ValidationService = new MaintenanceCategoryValidation();

            Id = entity.Id;
            Name = entity.Name;
            Active = entity.Active;
        }

        #endregion

        /// <summary>
        /// Gets or sets the MaintenanceCategory Id.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the maintenance category.
        /// </summary>
        [Display(Name = "Name_Display", ResourceType = typeof(MaintenanceCategoryResource))]
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(MaintenanceCategoryResource))]
        [StringLength(200, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(MaintenanceCategoryResource))]
        public string Name { get => name; set => this.Set(ref name, value); }

        /// <summary>
        /// Gets or sets a boolean value indicating if the maintenance category is active or not.
        /// </summary>
        [Display(Name = "Active_Display", ResourceType = typeof(MaintenanceCategoryResource))]
        public bool Active { get => active; set => this.Set(ref active, value); }

        /// <summary>
        /// Translate the business object <see cref="MaintenanceCategory"/>
        /// to a data entity <see cref="MaintenanceCategoryEntity"/>.
        /// </summary>
        /// <returns>new instance of data entity <see cref="MaintenanceCategoryEntity"/></returns>
        public override MaintenanceCategoryEntity CreateEntity()
        {
            // IsDeleted is not copied here, unlike Language.CreateEntity.
            return new MaintenanceCategoryEntity()
            {
                Id = Id,
                Name = Name,
                Active = Active
            };
        }
    }
}
