/*
 * Generic base for objects mirroring an entity type T: the entity constructor copies CreatedDate
 * and UpdatedDate in, ValidationService is left out of JSON serialization, and CreateEntity
 * returns default unless a subclass overrides it to build a real entity.
 */
using Apollon.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.Text.Json.Serialization;

namespace Apollon.BusinessObject
{
    public class BaseBusinessObject<T> : NotifyObject where T : IBaseEntity
    {
        public BaseBusinessObject()
        {

        }

        public BaseBusinessObject(IBaseEntity entity)
        {
             CreatedDate = entity.CreatedDate;
             UpdatedDate = entity.UpdatedDate;
        }

        [JsonIgnore]
        public ValidationService<T> ValidationService { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }

        public virtual T CreateEntity()
        {
            return default;
        }
    }
}
