/*
 * Loads a parking site from a ParkingEntity plus a separately supplied State object. CreateEntity
 * writes it back, taking StateId from the private stateId mirror rather than from the State object
 * itself.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// A parking site keyed by LORMEVEXLocationId; its state is held as an object, and only the state's
    /// id goes to storage.
    /// </summary>
    public class Parking : BaseBusinessObject<ParkingEntity>
    {
        private DateTime? startDate;
        private DateTime? lastRefreshDate;
        /// <summary>
        /// Mirror of State's id. It stays 0 until a non-null State is assigned and Set returns
        /// true.
        /// </summary>
        private short stateId;
        private State state;

        public Parking()
        {
            ValidationService = new ParkingValidation();
        }

        /// <summary>
        /// entity.StateId is never read. stateId is derived only from the state argument, so
        /// passing null means the next CreateEntity writes StateId 0, whatever value the entity
        /// held.
        /// </summary>
        public Parking(ParkingEntity entity, State state) : base(entity)
        {
            ValidationService = new ParkingValidation();

            LORMEVEXLocationId = entity.LORMEVEXLocationId;
            StartDate = entity.StartDate;
            LastRefreshDate = entity.LastRefreshDate;
            State = state;
        }

        /// <summary>
        /// An auto-property, so unlike the other properties its writes skip
        /// NotifyObjectExpression.Set.
        /// </summary>
        public int LORMEVEXLocationId
        {
            get; set;
        }

        public DateTime? StartDate
        {
            get => startDate;

            set
            {
                NotifyObjectExpression.Set(this, ref startDate, value, nameof(StartDate));
            }
        }

        public DateTime? LastRefreshDate
        {
            get => lastRefreshDate;
            set
            {
                NotifyObjectExpression.Set(this, ref lastRefreshDate, value, nameof(LastRefreshDate));
            }
        }

        public State State
        {
            get => state;
            set
            {
                // If Set returns false, stateId keeps its earlier value. A later change to the
                // assigned State's Id is also not picked up, because stateId holds a copy.
                if (NotifyObjectExpression.Set(this, ref state, value, nameof(State)))
                    stateId = value?.Id ?? default;
            }
        }

        public override ParkingEntity CreateEntity()
        {
            var entity = new ParkingEntity
            {
                LORMEVEXLocationId = LORMEVEXLocationId,
                StartDate = StartDate,
                LastRefreshDate = LastRefreshDate,
                StateId = stateId,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };

            return entity;
        }
    }
}
