/*
 * Holds one inventory tied to a booking, with its type, interior and exterior notes and an anomaly
 * count supplied by the caller, and converts it to and from InventoryEntity. Every constructor
 * installs an InventoryValidation as ValidationService. The Booking setter keeps bookingId in
 * step, and CreateEntity writes that id along with id, type and the two notes; the anomaly list,
 * energy percentage, kilometers and anomaly count are not written to the entity.
 */
using FenteVel.BusinessObject.Resources.Anomalies;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class Inventory : BaseBusinessObject<InventoryEntity>
    {
        #region Fields
        /// <summary>
        /// Id of the linked booking, Guid.Empty while Booking is null; CreateEntity writes it as
        /// BookingId.
        /// </summary>
        private Guid bookingId;
        private Booking booking;
        #endregion

        #region Constructors
        public Inventory()
        {
            this.ValidationService = new InventoryValidation();
        }

        public Inventory(InventoryEntity entity, Booking booking) : base(entity)
        {
            this.ValidationService = new InventoryValidation();
            this.Id = entity.Id;
            this.InventoryType = entity.InventoryType;
            this.InteriorNote = entity.InteriorNote;
            this.ExteriorNote = entity.ExteriorNote;
            this.Booking = booking;
        }

        /// <summary>
        /// Chains to the two-argument constructor, so the fields and Booking are set before
        /// AnomalyCount.
        /// </summary>
        public Inventory(InventoryEntity entity, Booking booking, int anomalyCount) : this(entity, booking)
        {
            this.ValidationService = new InventoryValidation();
            this.AnomalyCount = anomalyCount;
        }
        #endregion

        #region Properties
        public Guid Id { get; set; }
        [Display(Name = nameof(InventoryResource.Inventory_Display), ResourceType = typeof(InventoryResource))]
        public InventoryType InventoryType { get; set; }
        /// <summary>
        /// Localized label computed on each read from InventoryResource.
        /// </summary>
        public string TypeDisplay { get => InventoryType.GetDisplayName(typeof(InventoryResource)); }
        [Display(Name = nameof(InventoryResource.InteriorNote_Display), ResourceType = typeof(InventoryResource))]
        public decimal? InteriorNote { get; set; }
        [Display(Name = nameof(InventoryResource.ExteriorNote_Display), ResourceType = typeof(InventoryResource))]
        public decimal? ExteriorNote { get; set; }
        [Display(Name = nameof(InventoryResource.AnomalyCount_Display), ResourceType = typeof(InventoryResource))]
        public int AnomalyCount { get; set; }
        public Booking Booking
        {
            get => booking;

            set
            {
                if (Set(ref booking, value))
                {
                    // default here is Guid.Empty, since bookingId is a Guid.
                    this.bookingId = value == null ? default : value.Id;
                }
            }
        }

        public List<Anomaly> ListAnomaly { get; set; }
        public short? EnergyPercentage { get; set; }
        public int? Kilometers { get; set; }
        #endregion

        public override InventoryEntity CreateEntity()
        {
            return new InventoryEntity
            {
                Id = this.Id,
                InventoryType = this.InventoryType,
                InteriorNote = this.InteriorNote,
                ExteriorNote = this.ExteriorNote,
                BookingId = this.bookingId
            };
        }
    }
}
