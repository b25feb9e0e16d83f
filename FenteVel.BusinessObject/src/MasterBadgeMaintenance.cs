/*
 * Business object for a master badge maintenance period on a vehicle, with a start date, an
 * optional end date and an optional person. It maps to and from MasterBadgeMaintenanceEntity. Only
 * the id, vehicle, dates and PersonId make the round trip; the remaining members are filled in by
 * callers.
 */
using FenteVel.Entities;
using System;

namespace FenteVel.BusinessObject
{
    public class MasterBadgeMaintenance : BaseBusinessObject<MasterBadgeMaintenanceEntity>
    {
        #region Constructors

        public MasterBadgeMaintenance()
        {
        }

        public MasterBadgeMaintenance(MasterBadgeMaintenanceEntity entity) : base(entity)
        {
            Id = entity.Id;
            VehicleId = entity.VehicleId;
            StartDate = entity.StartDate;
            EndDate = entity.EndDate;
            PersonId = entity.PersonId;
        }

        /// <summary>
        /// Runs the entity constructor first, then attaches the already-built Person.
        /// </summary>
        public MasterBadgeMaintenance(MasterBadgeMaintenanceEntity entity, Person person) : this(entity)
        {
            Person = person;
        }

        #endregion

        public Guid Id { get; set; }

        public Guid VehicleId { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Neither constructor fills this, and CreateEntity does not write it back.
        /// </summary>
        public string MasterBadgeNumber { get; set; }

        public Guid? PersonId { get; set; }

        /// <summary>
        /// Only PersonId reaches the entity, so changing Person alone is not persisted.
        /// </summary>
        public Person Person { get; set; }

        /// <summary>
        /// Filled only by callers; it is not part of the entity mapping.
        /// </summary>
        public HistoryEventType? HistoryEventType { get; set; }

        #region Helpers

        /// <summary>
        /// Translate the business object <see cref="MasterBadgeMaintenance"/>
        /// to a data entity <see cref="MasterBadgeMaintenanceEntity"/>.
        /// </summary>
        /// <returns>new instance of data entity <see cref="MasterBadgeMaintenanceEntity"/></returns>
        public override MasterBadgeMaintenanceEntity CreateEntity()
        {
            return new MasterBadgeMaintenanceEntity
            {
                Id = Id,
                VehicleId = VehicleId,
                StartDate = StartDate,
                EndDate = EndDate,
                PersonId = PersonId
            };
        }
        #endregion
    }
}
