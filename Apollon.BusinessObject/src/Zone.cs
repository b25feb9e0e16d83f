/*
 * Wraps a ZoneEntity's Id and Name as a business object with a ZoneValidation service, which both
 * constructors assign. CreateEntity converts it back, together with the base timestamps.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
    public class Zone : BaseBusinessObject<ZoneEntity>
    {
        private string name;

        public Zone()
        {
            ValidationService = new ZoneValidation();
        }

        public Zone(ZoneEntity entity) : base(entity)
        {
            ValidationService = new ZoneValidation();
            Id = entity.Id;
            Name = entity.Name;
        }

        /// <summary>
        /// Id is a 16-bit auto-property and does not go through Set the way Name does.
        /// </summary>
        public Int16 Id { get; set; }
        public String Name
        {
            get { return this.name; }
            set { this.Set(ref this.name, value, nameof(this.Name)); }
        }

        public override ZoneEntity CreateEntity()
        {
            ZoneEntity entity = new ZoneEntity
            {
                Id = Id,
                Name = Name
            };

            entity.CreatedDate = CreatedDate;
            entity.UpdatedDate = UpdatedDate;
            return entity;
        }
    }
}
