/*
 * Generic base for business objects that map to an entity type T. It holds the creation and update
 * dates shared with the entity, and a validation service that each subclass sets in its
 * constructors.
 */
using Hermes.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.Text.Json.Serialization;

namespace Hermes.BusinessObject
{
    public class BaseBusinessObject<T> : NotifyObject where T : IBaseEntity
    {
        #region Constructeurs

        /// <summary>
        /// Default constructor
        /// </summary>
        public BaseBusinessObject()
        {

        }

        /// <summary>
        /// Copies only the two dates, and the parameter is any IBaseEntity rather than T. Each
        /// subclass copies its own fields after this runs.
        /// </summary>
        public BaseBusinessObject(IBaseEntity entity)
        {
            this.CreatedDate = entity.CreatedDate;
            this.UpdatedDate = entity.UpdatedDate;
        }

        #endregion

        #region Proprietes

        /// <summary>
        /// JsonIgnore makes System.Text.Json leave the validator out of serialized output.
        /// </summary>
        [JsonIgnore]
        public ValidationService<T> ValidationService { get; set; }

        #endregion

        #region  Public Method

        public DateTime CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Returns default(T), which is null when T is a reference type; subclasses override it to
        /// build a filled entity.
        /// </summary>
        public virtual T CreateEntity()
        {
            return default;
        }

        #endregion
    }
}
