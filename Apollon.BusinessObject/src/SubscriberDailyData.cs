/*
 * Wraps one subscriber's statistics for one date as a business object over
 * SubscriberDailyDataEntity. The entity constructor copies the values in, and CreateEntity copies
 * them back out into a new entity along with CreatedDate and UpdatedDate, so a value survives the
 * round trip only if it appears in both lists. Between the two, each property stores its value
 * through NotifyObjectExpression.Set, passing its backing field by ref and its own name. Both
 * constructors give the object its own SubscriberDailyDataValidation instance.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Counts and kilometre totals are int, while every average, every hour figure and every global
    /// figure is decimal.
    /// </summary>
    public class SubscriberDailyData : BaseBusinessObject<SubscriberDailyDataEntity>
    {
        /// <summary>
        /// Builds an empty record: counts and decimals start at 0, the Guid at Guid.Empty and Date
        /// at DateTime.MinValue.
        /// </summary>
        public SubscriberDailyData()
        {
            // Set in both constructors, so either way of creating the object ends up with a
            // validation service.
            ValidationService = new SubscriberDailyDataValidation();
        }

        /// <summary>
        /// Runs the base constructor with the entity first, then copies its 29 statistics values; a
        /// null entity throws a NullReferenceException no later than the first member read.
        /// </summary>
        public SubscriberDailyData(SubscriberDailyDataEntity entity) : base(entity)
        {
            // Assigned after base(entity) has finished and before any value is copied in.
            ValidationService = new SubscriberDailyDataValidation();
            SubscriberId = entity.SubscriberId;
            Date = entity.Date;
            PanthonCustomerId = entity.PanthonCustomerId;
            TotalBookings = entity.TotalBookings;
            EffectiveBookings = entity.EffectiveBookings;
            ConnectedEffectiveBookings = entity.ConnectedEffectiveBookings;
            CancelledBookings = entity.CancelledBookings;
            TotalMaintenances = entity.TotalMaintenances;
            NoShowBookings = entity.NoShowBookings;
            NoKmBookings = entity.NoKmBookings;
            AtypicalBookings = entity.AtypicalBookings;
            TotalEffectiveKm = entity.TotalEffectiveKm;
            TotalEstimatedKm = entity.TotalEstimatedKm;
            AverageEffectiveKm = entity.AverageEffectiveKm;
            AverageEstimatedKm = entity.AverageEstimatedKm;
            TotalEffectiveHoursBookings = entity.TotalEffectiveHoursBookings;
            TotalEstimatedHoursBookings = entity.TotalEstimatedHoursBookings;
            AverageEffectiveHoursBookings = entity.AverageEffectiveHoursBookings;
            AverageEstimatedHoursBookings = entity.AverageEstimatedHoursBookings;
            TotalHoursStartLateness = entity.TotalHoursStartLateness;
            AverageHoursStartLateness = entity.AverageHoursStartLateness;
            TotalHoursLateness = entity.TotalHoursLateness;
            AverageHoursLateness = entity.AverageHoursLateness;
            TotalHoursEarliness = entity.TotalHoursEarliness;
            AverageHoursEarliness = entity.AverageHoursEarliness;
            GlobalTotalEstimatedKm = entity.GlobalTotalEstimatedKm;
            globalAverageEstimatedKm = entity.GlobalAverageEstimatedKm;
            globalTotalEstimatedHoursBookings = entity.GlobalTotalEstimatedHoursBookings;
            globalAverageEstimatedHoursBookings = entity.GlobalAverageEstimatedHoursBookings;
        }

        /// <summary>
        /// Guid of the subscriber; it stays Guid.Empty until set when the parameterless constructor
        /// is used.
        /// </summary>
        public Guid SubscriberId
        {
            get => subscriberId;
            // nameof ties the name given to Set to this property, so a rename keeps them matching;
            // every setter below follows the same pattern.
            set => NotifyObjectExpression.Set(this, ref subscriberId, value, nameof(SubscriberId));
        }
        /// <summary>
        /// Backing field returned by the getter; Set receives it by ref so the helper can write it.
        /// </summary>
        private Guid subscriberId;

        /// <summary>
        /// Copied as is in both directions, including any time-of-day part.
        /// </summary>
        public DateTime Date
        {
            get => date;
            set => NotifyObjectExpression.Set(this, ref date, value, nameof(Date));
        }
        private DateTime date;

        /// <summary>
        /// Spelled as on the entity; the constructor and CreateEntity both depend on this exact
        /// name.
        /// </summary>
        public int PanthonCustomerId
        {
            get => panthonCustomerId;
            set => NotifyObjectExpression.Set(this, ref panthonCustomerId, value, nameof(PanthonCustomerId));
        }
        private int panthonCustomerId;

        /// <summary>
        /// Integer count; the seven counts declared after it use the same int type.
        /// </summary>
        public int TotalBookings
        {
            get => totalBookings;
            set => NotifyObjectExpression.Set(this, ref totalBookings, value, nameof(TotalBookings));
        }
        private int totalBookings;

        public int EffectiveBookings
        {
            get => effectiveBookings;
            set => NotifyObjectExpression.Set(this, ref effectiveBookings, value, nameof(EffectiveBookings));
        }
        private int effectiveBookings;

        public int ConnectedEffectiveBookings
        {
            get => connectedEffectiveBookings;
            set => NotifyObjectExpression.Set(this, ref connectedEffectiveBookings, value, nameof(ConnectedEffectiveBookings));
        }
        private int connectedEffectiveBookings;

        public int CancelledBookings
        {
            get => cancelledBookings;
            set => NotifyObjectExpression.Set(this, ref cancelledBookings, value, nameof(CancelledBookings));
        }
        private int cancelledBookings;

        /// <summary>
        /// Maintenances are counted here beside the booking counts, with the same int type.
        /// </summary>
        public int TotalMaintenances
        {
            get => totalMaintenances;
            set => NotifyObjectExpression.Set(this, ref totalMaintenances, value, nameof(TotalMaintenances));
        }
        private int totalMaintenances;

        public int NoShowBookings
        {
            get => noShowBookings;
            set => NotifyObjectExpression.Set(this, ref noShowBookings, value, nameof(NoShowBookings));
        }
        private int noShowBookings;

        public int NoKmBookings
        {
            get => noKmBookings;
            set => NotifyObjectExpression.Set(this, ref noKmBookings, value, nameof(NoKmBookings));
        }
        private int noKmBookings;

        public int AtypicalBookings
        {
            get => atypicalBookings;
            set => NotifyObjectExpression.Set(this, ref atypicalBookings, value, nameof(AtypicalBookings));
        }
        private int atypicalBookings;

        /// <summary>
        /// Kilometre totals are whole numbers, whereas their averages below are decimal and keep
        /// fractions.
        /// </summary>
        public int TotalEffectiveKm
        {
            get => totalEffectiveKm;
            set => NotifyObjectExpression.Set(this, ref totalEffectiveKm, value, nameof(TotalEffectiveKm));
        }
        private int totalEffectiveKm;

        public int TotalEstimatedKm
        {
            get => totalEstimatedKm;
            set => NotifyObjectExpression.Set(this, ref totalEstimatedKm, value, nameof(TotalEstimatedKm));
        }
        private int totalEstimatedKm;

        /// <summary>
        /// Decimal average copied one-to-one; nothing in this class computes it from the totals.
        /// </summary>
        public decimal AverageEffectiveKm
        {
            get => averageEffectiveKm;
            set => NotifyObjectExpression.Set(this, ref averageEffectiveKm, value, nameof(AverageEffectiveKm));
        }
        private decimal averageEffectiveKm;

        public decimal AverageEstimatedKm
        {
            get => averageEstimatedKm;
            set => NotifyObjectExpression.Set(this, ref averageEstimatedKm, value, nameof(AverageEstimatedKm));
        }
        private decimal averageEstimatedKm;

        /// <summary>
        /// Hour figures are decimal, so part of an hour, such as 1.5, is kept.
        /// </summary>
        public decimal TotalEffectiveHoursBookings
        {
            get => totalEffectiveHoursBookings;
            set => NotifyObjectExpression.Set(this, ref totalEffectiveHoursBookings, value, nameof(TotalEffectiveHoursBookings));
        }
        private decimal totalEffectiveHoursBookings;

        public decimal TotalEstimatedHoursBookings
        {
            get => totalEstimatedHoursBookings;
            set => NotifyObjectExpression.Set(this, ref totalEstimatedHoursBookings, value, nameof(TotalEstimatedHoursBookings));
        }
        private decimal totalEstimatedHoursBookings;

        public decimal AverageEffectiveHoursBookings
        {
            get => averageEffectiveHoursBookings;
            set => NotifyObjectExpression.Set(this, ref averageEffectiveHoursBookings, value, nameof(AverageEffectiveHoursBookings));
        }
        private decimal averageEffectiveHoursBookings;

        public decimal AverageEstimatedHoursBookings
        {
            get => averageEstimatedHoursBookings;
            set => NotifyObjectExpression.Set(this, ref averageEstimatedHoursBookings, value, nameof(AverageEstimatedHoursBookings));
        }
        private decimal averageEstimatedHoursBookings;

        /// <summary>
        /// Start lateness comes as a total and an average, like the lateness and earliness pairs
        /// below.
        /// </summary>
        public decimal TotalHoursStartLateness
        {
            get => totalHoursStartLateness;
            set => NotifyObjectExpression.Set(this, ref totalHoursStartLateness, value, nameof(TotalHoursStartLateness));
        }
        private decimal totalHoursStartLateness;

        public decimal AverageHoursStartLateness
        {
            get => averageHoursStartLateness;
            set => NotifyObjectExpression.Set(this, ref averageHoursStartLateness, value, nameof(AverageHoursStartLateness));
        }
        private decimal averageHoursStartLateness;

        public decimal TotalHoursLateness
        {
            get => totalHoursLateness;
            set => NotifyObjectExpression.Set(this, ref totalHoursLateness, value, nameof(TotalHoursLateness));
        }
        private decimal totalHoursLateness;

        /// <summary>
        /// Declared in a different order from the constructor's copies; the copies go by name, so
        /// the order has no effect.
        /// </summary>
        public decimal TotalHoursEarliness
        {
            get => totalHoursEarliness;
            set => NotifyObjectExpression.Set(this, ref totalHoursEarliness, value, nameof(TotalHoursEarliness));
        }
        private decimal totalHoursEarliness;

        public decimal AverageHoursEarliness
        {
            get => averageHoursEarliness;
            set => NotifyObjectExpression.Set(this, ref averageHoursEarliness, value, nameof(AverageHoursEarliness));
        }
        private decimal averageHoursEarliness;

        /// <summary>
        /// Average matching TotalHoursLateness, declared last of the lateness and earliness
        /// members.
        /// </summary>
        public decimal AverageHoursLateness
        {
            get => averageHoursLateness;
            set => NotifyObjectExpression.Set(this, ref averageHoursLateness, value, nameof(AverageHoursLateness));
        }
        private decimal averageHoursLateness;

        /// <summary>
        /// Decimal although TotalEstimatedKm is int, so a value such as 1234.5 fits here but not in
        /// the per-subscriber total.
        /// </summary>
        public decimal GlobalTotalEstimatedKm
        {
            get => globalTotalEstimatedKm;
            set => NotifyObjectExpression.Set(this, ref globalTotalEstimatedKm, value, nameof(GlobalTotalEstimatedKm));
        }
        private decimal globalTotalEstimatedKm;

        /// <summary>
        /// Decimal global average, copied between the entity and this object like the other global
        /// figures.
        /// </summary>
        public decimal GlobalAverageEstimatedKm
        {
            get => globalAverageEstimatedKm;
            set => NotifyObjectExpression.Set(this, ref globalAverageEstimatedKm, value, nameof(GlobalAverageEstimatedKm));
        }
        private decimal globalAverageEstimatedKm;

        /// <summary>
        /// Global counterpart of TotalEstimatedHoursBookings, with the same decimal type.
        /// </summary>
        public decimal GlobalTotalEstimatedHoursBookings
        {
            get => globalTotalEstimatedHoursBookings;
            set => NotifyObjectExpression.Set(this, ref globalTotalEstimatedHoursBookings, value, nameof(GlobalTotalEstimatedHoursBookings));
        }
        private decimal globalTotalEstimatedHoursBookings;

        /// <summary>
        /// Last of the four global figures, all of which are decimal.
        /// </summary>
        public decimal GlobalAverageEstimatedHoursBookings
        {
            get => globalAverageEstimatedHoursBookings;
            set => NotifyObjectExpression.Set(this, ref globalAverageEstimatedHoursBookings, value, nameof(GlobalAverageEstimatedHoursBookings));
        }
        private decimal globalAverageEstimatedHoursBookings;

        /// <summary>
        /// Builds a new entity from the current values; every statistics member is a value type, so
        /// later changes to this object do not reach an entity already returned.
        /// </summary>
        public override SubscriberDailyDataEntity CreateEntity()
        {
            // Reading some global figures through their fields gives the same values as the
            // properties, whose getters return those fields; CreatedDate and UpdatedDate come from
            // the base object, since this class's constructor does not copy them in.
            var entity = new SubscriberDailyDataEntity()
            {
                SubscriberId = this.SubscriberId,
                Date = this.Date,
                PanthonCustomerId = this.PanthonCustomerId,
                TotalBookings = this.TotalBookings,
                EffectiveBookings = this.EffectiveBookings,
                ConnectedEffectiveBookings = this.ConnectedEffectiveBookings,
                CancelledBookings = this.CancelledBookings,
                TotalMaintenances = this.TotalMaintenances,
                NoShowBookings = this.NoShowBookings,
                NoKmBookings = this.NoKmBookings,
                AtypicalBookings = this.AtypicalBookings,
                TotalEffectiveKm = this.TotalEffectiveKm,
                TotalEstimatedKm = this.TotalEstimatedKm,
                AverageEffectiveKm = this.AverageEffectiveKm,
                AverageEstimatedKm = this.AverageEstimatedKm,
                TotalEffectiveHoursBookings = this.TotalEffectiveHoursBookings,
                TotalEstimatedHoursBookings = this.TotalEstimatedHoursBookings,
                AverageEffectiveHoursBookings = this.AverageEffectiveHoursBookings,
                AverageEstimatedHoursBookings = this.AverageEstimatedHoursBookings,
                TotalHoursStartLateness = this.TotalHoursStartLateness,
                AverageHoursStartLateness = this.AverageHoursStartLateness,
                TotalHoursLateness = this.TotalHoursLateness,
                AverageHoursLateness = this.AverageHoursLateness,
                TotalHoursEarliness = this.TotalHoursEarliness,
                AverageHoursEarliness = this.AverageHoursEarliness,
                GlobalTotalEstimatedKm = this.globalTotalEstimatedKm,
                GlobalAverageEstimatedKm = this.globalAverageEstimatedKm,
                GlobalTotalEstimatedHoursBookings = this.globalTotalEstimatedHoursBookings,
                GlobalAverageEstimatedHoursBookings = this.GlobalAverageEstimatedHoursBookings,

                CreatedDate = this.CreatedDate,
                UpdatedDate = this.UpdatedDate
            };

            // Nothing here keeps a reference to the returned entity, so the caller owns it.
            return entity;
        }

    }
}
