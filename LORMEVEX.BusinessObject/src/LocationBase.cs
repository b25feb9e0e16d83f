/*
 * Holds the core fields of a location as an editable business object and maps it to and from
 * LocationEntity. Every editable field has a private backing field and is assigned through Set,
 * while Id and the two dates are plain auto-properties. Both constructors end up installing
 * LocationValidation, because the entity constructor chains to the parameterless one first. Field
 * labels are read from LocationResource.
 */
using System;
using System.ComponentModel.DataAnnotations;
using LORMEVEX.BusinessObject.Resources;
using LORMEVEX.BusinessObject.Validation;
using LORMEVEX.Entities;

namespace LORMEVEX.BusinessObject
{
    /// <summary>
    /// A location as lists show it: name, address, coordinates, type and time zone. Location adds
    /// the description, manager and opening hours.
    /// </summary>
    public class LocationBase : BaseBusinessObject<LocationEntity>
    {
        /// <summary>
        /// Backing fields for the properties written through Set; CountryName has none and is
        /// neither read from nor written to the entity.
        /// </summary>
        private string name;
        private string address;
        private string postalCode;
        private string city;
        private string country;
        private decimal? latitude;
        private decimal? longitude;
        /// <summary>
        /// On an empty instance, the enum and int fields start at their zero values and the flags
        /// at false until assigned.
        /// </summary>
        private LocationTypeEntityEnum locationType;
        private int radius;
        private short? pantheonCustomerId;
        private bool active;
        private bool deleted;
        private bool betweenSite;
        private bool planningBlocked;
        private TimeZone timeZone;

        public LocationBase()
        {
            // Set here so that every instance, including one built from an entity or through
            // Location, validates with LocationValidation.
            ValidationService = new LocationValidation();
        }

        /// <summary>
        /// The time zone comes from the caller; the entity only holds its id.
        /// </summary>
        public LocationBase(LocationEntity entity, TimeZone timeZone) : this()
        {
            // Copies the entity field by field through the setters; CountryName is left unset.
            Id = entity.Id;
            Name = entity.Name;
            Address = entity.Address;
            PostalCode = entity.PostalCode;
            City = entity.City;
            Country = entity.Country;
            Latitude = entity.Latitude;
            Longitude = entity.Longitude;
            LocationType = entity.LocationType;
            Radius = entity.Radius;
            PantheonCustomerId = entity.PantheonCustomerId;
            Active = entity.Active;
            Deleted = entity.Deleted;
            BetweenSite = entity.BetweenSite;
            PlanningBlocked = entity.PlanningBlocked;
            // Taken as stored, so CreateEntity writes the same dates back.
            CreatedDate = entity.CreatedDate;
            UpdatedDate = entity.UpdatedDate;
            TimeZone = timeZone;
        }

        /// <summary>
        /// Not routed through Set, unlike the editable fields.
        /// </summary>
        public int Id { get; set; }

        [Display(Name = nameof(LocationResource.Name_Display), ResourceType = typeof(LocationResource))]
        public string Name { get => name; set => this.Set(ref name, value); }

        [Display(Name = nameof(LocationResource.Address_Display), ResourceType = typeof(LocationResource))]
        public string Address { get => address; set => this.Set(ref address, value); }

        [Display(Name = nameof(LocationResource.PostalCode_Display), ResourceType = typeof(LocationResource))]
        public string PostalCode { get => postalCode; set => this.Set(ref postalCode, value); }

        [Display(Name = nameof(LocationResource.City_Display), ResourceType = typeof(LocationResource))]
        public string City { get => city; set => this.Set(ref city, value); }

        /// <summary>
        /// Two-letter country code.
        /// </summary>
        [Display(Name = nameof(LocationResource.Country_Display), ResourceType = typeof(LocationResource))]
        public string Country { get => country; set => this.Set(ref country, value); }

        /// <summary>
        /// Country name as sent with the location (free destinations carry it as typed).
        /// </summary>
        public string CountryName { get; set; }

        [Display(Name = nameof(LocationResource.Latitude_Display), ResourceType = typeof(LocationResource))]
        public decimal? Latitude { get => latitude; set => this.Set(ref latitude, value); }

        [Display(Name = nameof(LocationResource.Longitude_Display), ResourceType = typeof(LocationResource))]
        public decimal? Longitude { get => longitude; set => this.Set(ref longitude, value); }

        [Display(Name = nameof(LocationResource.LocationType_Display), ResourceType = typeof(LocationResource))]
        public LocationTypeEntityEnum LocationType { get => locationType; set => this.Set(ref locationType, value); }

        [Display(Name = nameof(LocationResource.Radius_Display), ResourceType = typeof(LocationResource))]
        public int Radius { get => radius; set => this.Set(ref radius, value); }

        public short? PantheonCustomerId { get => pantheonCustomerId; set => this.Set(ref pantheonCustomerId, value); }

        [Display(Name = nameof(LocationResource.Active_Display), ResourceType = typeof(LocationResource))]
        public bool Active { get => active; set => this.Set(ref active, value); }

        [Display(Name = nameof(LocationResource.Deleted_Display), ResourceType = typeof(LocationResource))]
        public bool Deleted { get => deleted; set => this.Set(ref deleted, value); }

        [Display(Name = nameof(LocationResource.BetweenSite_Display), ResourceType = typeof(LocationResource))]
        public bool BetweenSite { get => betweenSite; set => this.Set(ref betweenSite, value); }

        /// <summary>
        /// True when bookings at this location follow its opening hours.
        /// </summary>
        [Display(Name = nameof(LocationResource.PlanningBlocked_Display), ResourceType = typeof(LocationResource))]
        public bool PlanningBlocked { get => planningBlocked; set => this.Set(ref planningBlocked, value); }

        [Display(Name = nameof(LocationResource.TimeZone_Display), ResourceType = typeof(LocationResource))]
        public TimeZone TimeZone { get => timeZone; set => this.Set(ref timeZone, value); }

        /// <summary>
        /// Set only from the entity; nothing in this class updates them when a field changes.
        /// </summary>
        public DateTime CreatedDate { get; set; }

        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// A missing coordinate is written as 0. The time zone is written as its id only.
        /// </summary>
        public override LocationEntity CreateEntity()
        {
            // Builds a new entity on each call, so later changes to it do not affect this object.
            // For example, a location with Latitude null, Longitude 2.35 and no TimeZone gives
            // Latitude 0, Longitude 2.35 and TimeZoneId 0.
            return new LocationEntity
            {
                Id = Id,
                Name = Name,
                Address = Address,
                PostalCode = PostalCode,
                City = City,
                Country = Country,
                Latitude = Latitude ?? 0,
                Longitude = Longitude ?? 0,
                LocationType = LocationType,
                Radius = Radius,
                PantheonCustomerId = PantheonCustomerId,
                Active = Active,
                Deleted = Deleted,
                BetweenSite = BetweenSite,
                PlanningBlocked = PlanningBlocked,
                TimeZoneId = TimeZone?.Id ?? 0,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }
    }
}
