using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using Wheeler.BusinessObject.Resources;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject
{
    /// <summary>
    /// Class BaseBusinessObject.
    /// Implements the <see cref="DaldeZo.Library.Notify.NotifyObject" />
    /// </summary>
    public class BaseBusinessObject<T> : NotifyObject where T : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseBusinessObject{T}"/> class.
        /// </summary>
        public BaseBusinessObject()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseBusinessObject{T}"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public BaseBusinessObject(BaseEntity entity)
        {
            // The entity is not null-checked, so passing null throws here; derived constructors
            // rely on this to copy the audit dates before their own fields.
            CreatedDate = entity.CreatedDate;
            UpdatedDate = entity.UpdatedDate;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the validation service.
        /// </summary>
        /// <value>The validation service.</value>
        [JsonIgnore]
        public ValidationService<T> ValidationService { get; set; }

        /// <summary>
        /// Gets or sets the created date.
        /// </summary>
        /// <value>The created date.</value>
        [Display(Name = "CreatedDate_Display", ResourceType = typeof(BaseBusinessObjectResource))]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the updated date.
        /// </summary>
        /// <value>The updated date.</value>
        [Display(Name = "UpdatedDate_Display", ResourceType = typeof(BaseBusinessObjectResource))]
        public DateTime? UpdatedDate { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Creates the entity.
        /// </summary>
        /// <returns>BaseEntity.</returns>
        public virtual T CreateEntity()
        {
            // The base has no fields to map, so it returns null; every subclass that is persisted
            // must override this and copy CreatedDate and UpdatedDate itself.
            return null;
        }
        #endregion
    }
}
