/*
 * Represents a parking as a business object tied to a location and an organization. Their integer
 * and Guid ids are kept in private fields, and CreateEntity writes those fields to the entity. The
 * id fields follow the Location and Organization setters, so whoever sets those objects also fixes
 * what gets stored. The LocationBase constructor instead copies the entity's location id directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Parking;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject
{
    public class Parking : BaseBusinessObject<ParkingEntity>
    {
        #region variables
        /// <summary>
        /// Integer id written as LocationId by CreateEntity; kept in step with Location by its
        /// setter, or copied from the entity by the LocationBase constructor.
        /// </summary>
        private int locationId;
        private Location location;

        /// <summary>
        /// Guid written as OrganizationId; there is no public property for it, so only the
        /// Organization setter changes it.
        /// </summary>
        private Guid organizationId;
        private Organization organization;
        private bool isExternal;

        private string orderCodeEbis;
        private string attachmentCenterEbis;
        #endregion
        #region Constructors
        public Parking() { ValidationService = new ParkingValidation(); }

        public Parking(ParkingEntity entity, Location location, Organization organization)
            : base(entity)
        {
            ValidationService = new ParkingValidation();

            Id = entity.Id;
            // Setting Location here also sets locationId from location.Id, or leaves it at 0 when
            // location is null; this constructor never reads the entity's own LocationId.
            Location = location;
            // Likewise Organization sets organizationId, so the stored OrganizationId comes from
            // this object rather than from entity.OrganizationId.
            Organization = organization;

            IsExternal = entity.IsExternal;

            OrderCodeEbis = entity.OrderCodeEbis;
            AttachmentCenterEbis = entity.AttachmentCenterEbis;
        }
        /// <summary>
        /// This overload sets LocationBase and keeps the entity's location id, which CreateEntity
        /// writes.
        /// </summary>
        public Parking(ParkingEntity entity, LocationBase location, Organization organization)
            : base(entity)
        {
            ValidationService = new ParkingValidation();

            Id = entity.Id;
            LocationBase = location;
            // Written to the field directly because LocationBase has no setter logic; without it
            // CreateEntity would write LocationId 0.
            locationId = entity.LocationId;
            Organization = organization;

            IsExternal = entity.IsExternal;

            OrderCodeEbis = entity.OrderCodeEbis;
            AttachmentCenterEbis = entity.AttachmentCenterEbis;
        }
        #endregion

        #region Properties
        public Guid Id { get; set; }

        // Get and set the LocationBase
        public LocationBase LocationBase { get; set; }

        // Get and set the Location
        public Location Location
        {
            get => location;
            set
            {
                // The id is refreshed only when Set returns true. A Location with Id 42 makes
                // locationId 42, and CreateEntity then stores LocationId 42; null gives 0.
                if (NotifyObjectExpression.Set(this, ref location, value, nameof(Location)))
                {
                    locationId = value != null ? value.Id : 0;
                }
            }
        }

        // Get and set the Organization
        [Display(Name = "Organization_Display", ResourceType = typeof(OrganizationResource))]
        public Organization Organization
        {
            get => organization;
            set
            {
                // Same pattern for the organization: a new Organization copies its Id into
                // organizationId, and null resets it to Guid.Empty.
                if (NotifyObjectExpression.Set(this, ref organization, value, nameof(Organization)))
                {
                    organizationId = value != null ? value.Id : default;
                }
            }
        }

        // Get and set the badges master
        public List<string> ListMasterBadge { get; set; }

        // Get and set the badges backup
        public List<string> ListMasterBadgeBackup { get; set; }

        // Get and Set if the parking is External
        public bool IsExternal
        {
            get => isExternal;
            set => NotifyObjectExpression.Set(this, ref isExternal, value, nameof(IsExternal));
        }

        /// <summary>
        /// Gets or sets the order code ebis of the parking.
        /// </summary>
        /// <value>
        /// The order code ebis.
        /// </value>
        [Display(Name = "OrderCodeEbis_Display", ResourceType = typeof(ParkingResource))]
        [StringLength(250, ErrorMessageResourceName = "OrderCodeEbis_Length", ErrorMessageResourceType = typeof(ParkingResource))]
        public string OrderCodeEbis
        {
            get => orderCodeEbis;
            set => NotifyObjectExpression.Set(this, ref orderCodeEbis, value, nameof(OrderCodeEbis));
        }

        /// <summary>
        /// Gets or sets the attachment center ebis of the parking.
        /// </summary>
        /// <value>
        /// The attachment center ebis.
        /// </value>
        [Display(Name = "AttachmentCenterEbis_Display", ResourceType = typeof(ParkingResource))]
        [StringLength(250, ErrorMessageResourceName = "AttachmentCenterEbis_Length", ErrorMessageResourceType = typeof(ParkingResource))]
        public string AttachmentCenterEbis
        {
            get => attachmentCenterEbis;
            set => NotifyObjectExpression.Set(this, ref attachmentCenterEbis, value, nameof(AttachmentCenterEbis));
        }
        #endregion
        #region methods
        /// <summary>
        /// IsDeleted comes from the base object. The location and organization ids come from the
        /// private fields rather than the objects, and LocationBase and the badge lists are not
        /// written.
        /// </summary>
        public override ParkingEntity CreateEntity()
        {
            return new ParkingEntity
            {
                Id = Id,
                LocationId = locationId,

                OrganizationId = organizationId,

                IsDeleted = IsDeleted,
                IsExternal = isExternal,
                OrderCodeEbis = OrderCodeEbis,
                AttachmentCenterEbis = AttachmentCenterEbis,
            };
        }
        #endregion
    }
}
