/*
 * Models an anomaly as an editable business object built from an AnomalyEntity and its loaded
 * related objects, and turns it back into an entity through CreateEntity. Setting TypeAnomaly,
 * Vehicle, Person, Inventory or Booking also records the related Id in a private field when Set
 * returns true. CreateEntity reads those id fields, not the linked objects. The fuller constructor
 * chains to the shorter one, so validation, scalar copying and the type are set before the links.
 * Both constructors assign AnomalyValidation as ValidationService, which turns on the base class's
 * ValidateOnPropertyChanged for anomalies.
 */
using FenteVel.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.EnumTranslation;
using FenteVel.BusinessObject.Resources.Anomalies;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Link;
using FenteVel.BusinessObject.Validation;

namespace FenteVel.BusinessObject
{
    public class Anomaly : BaseBusinessObject<AnomalyEntity>
    {
        private Guid typeAnomalyId;
        private TypeAnomaly typeAnomaly;
        private Guid vehicleId;
        private Vehicle vehicle;
        private Guid? personId;
        private Person person;
        private Guid? inventoryId;
        private Inventory inventory;
        private Guid bookingId;
        private bool isBlocking;
        private Booking booking;
        private List<AnomalyPicture> anomalyPictures;

        public Anomaly()
        {
            ValidationService = new AnomalyValidation();
        }

        /// <summary>
        /// The base constructor has already copied the audit dates and IsDeleted. TypeAnomaly is
        /// assigned through its setter so that typeAnomalyId is filled as well.
        /// </summary>
        public Anomaly(AnomalyEntity entity, TypeAnomaly typeAnomaly) : base(entity)
        {
            ValidationService = new AnomalyValidation();

            Id = entity.Id;
            State = entity.State;
            Localization = entity.Localization;

            Comment = entity.Comment;
            IsBlocking = entity.IsBlocking;
            TreatedDate = entity.TreatedDate;

            TypeAnomaly = typeAnomaly;
        }

        public Anomaly(AnomalyEntity entity, TypeAnomaly typeAnomaly, Vehicle vehicle, Person person, Inventory inventory) : this(entity, typeAnomaly)
        {
            Vehicle = vehicle;
            Person = person;
            Inventory = inventory;
            // Booking comes from the inventory, so it stays null when no inventory is passed.
            Booking = inventory?.Booking;
        }

        public Guid Id { get; set; }

        [Display(Name = nameof(AnomalyResource.State_Display), ResourceType = typeof(AnomalyResource))]
        public AnomalyState State { get; set; }

        /// <summary>
        /// Localized label for State, resolved against AnomalyResource through GetDisplayName.
        /// </summary>
        public string StateDisplay => State.GetDisplayName(typeof(AnomalyResource));

        [Display(Name = nameof(AnomalyResource.Localization_Display), ResourceType = typeof(AnomalyResource))]
        public AnomalyLocalization Localization { get; set; }

        public string LocalizationDisplay => Localization.GetDisplayName(typeof(AnomalyResource));

        /// <summary>
        /// The 200-character StringLength limit is checked whenever data-annotation validation runs
        /// over the object, for instance in ValidateOnPropertyChanged.
        /// </summary>
        [Display(Name = nameof(AnomalyResource.Comment_Display), ResourceType = typeof(AnomalyResource))]
        [StringLength(200, ErrorMessageResourceName = nameof(AnomalyResource.Comment_Length), ErrorMessageResourceType = typeof(AnomalyResource))]
        public string Comment { get; set; }

        [Display(Name = nameof(AnomalyResource.IsBlocking_Display), ResourceType = typeof(AnomalyResource))]
        public bool IsBlocking
        {
            get => isBlocking;
            set
            {
                Set(ref isBlocking, value);
            }
        }
        public InventoryType InventoryType { get; set; }

        [Display(Name = nameof(AnomalyResource.TypeAnomaly_Display), ResourceType = typeof(AnomalyResource))]
        public TypeAnomaly TypeAnomaly
        {
            get => typeAnomaly;
            set
            {
                if (Set(ref typeAnomaly, value))
                {
                    // A null type stores Guid.Empty (new Guid()), not null, so CreateEntity then
                    // writes an empty TypeAnomalyId.
                    typeAnomalyId = value?.Id ?? new Guid();
                }
            }
        }

        public Guid? PersonId { get; set; }

        public string PersonFullName { get; set; }

        public Guid? VehicleId { get; set; }

        public string VehicleDisplayedRegistrationNumber { get; set; }

        public Guid? BookingId { get; set; }

        public string BookingCode { get; set; }

        public DateTime? TreatedDate { get; set; }

        public List<AnomalyPicture> AnomalyPictures
        {
            get => anomalyPictures;
            set
            {
                Set(ref anomalyPictures, value);
            }
        }

        [Link]
        public Vehicle Vehicle
        {
            get => vehicle;
            set
            {
                if (Set(ref vehicle, value))
                {
                    // vehicleId is a non-nullable Guid, so clearing the vehicle makes CreateEntity
                    // write Guid.Empty as VehicleId.
                    vehicleId = value?.Id ?? new Guid();
                }
            }
        }

        [Link]
        public Person Person
        {
            get => person;
            set
            {
                if (Set(ref person, value))
                {
                    // personId is nullable, yet clearing the person stores Guid.Empty;
                    // CreateEntity turns that back into null.
                    personId = value?.Id ?? new Guid();
                }
            }
        }

        [Link]
        public Inventory Inventory
        {
            get => inventory;
            set
            {
                if (Set(ref inventory, value))
                {
                    inventoryId = value?.Id ?? new Guid();
                }
            }
        }

        [Link]
        public Booking Booking
        {
            get => booking;
            set
            {
                if (Set(ref booking, value))
                {
                    bookingId = value?.Id ?? new Guid();
                }
            }
        }

        /// <summary>
        /// The entity is built from the stored ids, not from the linked objects. Person and
        /// inventory ids that are null or Guid.Empty become null: after Person = null, personId is
        /// Guid.Empty and PersonId is written as null. TreatedDate is null while State is New.
        /// Otherwise the existing TreatedDate is kept, or DateTime.UtcNow is stamped if none is
        /// set. So moving a New anomaly to another state and calling this gives it the current UTC
        /// time.
        /// </summary>
        public override AnomalyEntity CreateEntity()
        {
            var anomalyEntity = new AnomalyEntity
            {
                Id = Id,
                State = State,
                Localization = Localization,
                Comment = Comment,
                IsBlocking = IsBlocking,
                TypeAnomalyId = typeAnomalyId,
                VehicleId = vehicleId,
                PersonId = personId != null && personId != Guid.Empty ? personId : null,
                InventoryId = inventoryId != null && inventoryId != Guid.Empty ? inventoryId : null,
                TreatedDate = State == AnomalyState.New ? (DateTime?)null : TreatedDate ?? DateTime.UtcNow
            };

            return anomalyEntity;
        }
    }
}
