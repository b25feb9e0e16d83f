using System;
using System.Text.Json.Serialization;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using Pantheon.Entities;

namespace Pantheon.BusinessObject
{
    /// <summary>
    /// Base of the customer business objects: keeps the audit dates of the stored record and the
    /// validation service of its entity type.
    /// </summary>
    public class BaseBusinessObject<T> : NotifyObject where T : BaseEntity
    {
        public BaseBusinessObject()
        {
        }

        /// <summary>
        /// Copies the audit dates; derived constructors copy their own fields.
        /// </summary>
        public BaseBusinessObject(BaseEntity entity)
        {
            CreatedDate = entity.CreatedDate;
            UpdatedDate = entity.UpdatedDate;
        }

        [JsonIgnore]
        public ValidationService<T> ValidationService { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Returns null here; every persisted subclass overrides it.
        /// </summary>
        public virtual T CreateEntity()
        {
            return null;
        }
    }
}
