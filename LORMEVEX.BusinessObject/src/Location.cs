/*
 * Extends LocationBase with descriptive and manager fields and a list of per-day opening hours,
 * and converts to and from LocationEntity. In both directions the base class handles the shared
 * fields first and this class then adds its own, so the two halves must stay consistent. The
 * schedule list is handled by neither conversion.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using LORMEVEX.BusinessObject.Resources;
using LORMEVEX.Entities;

namespace LORMEVEX.BusinessObject
{
    /// <summary>
    /// A full location: LocationBase plus its codes, description, manager, slots and opening
    /// hours.
    /// </summary>
    public class Location : LocationBase
    {
        /// <summary>
        /// Backing fields for the properties written through Set; LocationScheduleList has none and
        /// is a plain auto-property.
        /// </summary>
        private string shortName;
        private string code;
        private string description;
        private string addressAdditionalDetails;
        private short? slotNumber;
        private string managerName;
        private string managerPhone;
        private string managerEmail;
        private string managerDepartement;

        /// <summary>
        /// The base class's parameterless constructor still runs, so an empty location gets
        /// LocationValidation too; LocationScheduleList stays null until it is set.
        /// </summary>
        public Location()
        {
        }

        /// <summary>
        /// The opening hours come from the caller, one entry per day.
        /// </summary>
        public Location(LocationEntity entity, TimeZone timeZone, List<LocationSchedule> locationScheduleList) : base(entity, timeZone)
        {
            // Runs after the base constructor, so Id, the address fields and the time zone are
            // already set when these extra fields are copied.
            ShortName = entity.ShortName;
            Code = entity.Code;
            Description = entity.Description;
            AddressAdditionalDetails = entity.AddressAdditionalDetails;
            SlotNumber = entity.SlotNumber;
            ManagerName = entity.ManagerName;
            ManagerPhone = entity.ManagerPhone;
            ManagerEmail = entity.ManagerEmail;
            ManagerDepartement = entity.ManagerDepartement;
            // The list is kept by reference, not copied, so the caller's later changes to it show
            // here.
            LocationScheduleList = locationScheduleList;
        }

        [Display(Name = nameof(LocationResource.ShortName_Display), ResourceType = typeof(LocationResource))]
        public string ShortName { get => shortName; set => this.Set(ref shortName, value); }

        [Display(Name = nameof(LocationResource.Code_Display), ResourceType = typeof(LocationResource))]
        public string Code { get => code; set => this.Set(ref code, value); }

        [Display(Name = nameof(LocationResource.Description_Display), ResourceType = typeof(LocationResource))]
        public string Description { get => description; set => this.Set(ref description, value); }

        [Display(Name = nameof(LocationResource.AddressAdditionalDetails_Display), ResourceType = typeof(LocationResource))]
        public string AddressAdditionalDetails { get => addressAdditionalDetails; set => this.Set(ref addressAdditionalDetails, value); }

        /// <summary>
        /// Nullable; a null slot number passes unchanged to the entity in CreateEntity.
        /// </summary>
        [Display(Name = nameof(LocationResource.SlotNumber_Display), ResourceType = typeof(LocationResource))]
        public short? SlotNumber { get => slotNumber; set => this.Set(ref slotNumber, value); }

        [Display(Name = nameof(LocationResource.ManagerName_Display), ResourceType = typeof(LocationResource))]
        public string ManagerName { get => managerName; set => this.Set(ref managerName, value); }

        [Display(Name = nameof(LocationResource.ManagerPhone_Display), ResourceType = typeof(LocationResource))]
        public string ManagerPhone { get => managerPhone; set => this.Set(ref managerPhone, value); }

        [Display(Name = nameof(LocationResource.ManagerEmail_Display), ResourceType = typeof(LocationResource))]
        public string ManagerEmail { get => managerEmail; set => this.Set(ref managerEmail, value); }

        [Display(Name = nameof(LocationResource.ManagerDepartment_Display), ResourceType = typeof(LocationResource))]
        public string ManagerDepartement { get => managerDepartement; set => this.Set(ref managerDepartement, value); }

        public List<LocationSchedule> LocationScheduleList { get; set; }

        /// <summary>
        /// The opening hours are not part of the entity; each is written through its own
        /// CreateEntity.
        /// </summary>
        public override LocationEntity CreateEntity()
        {
            // The base builds the entity with the shared fields, including Id and the time zone
            // id; only the fields this class adds are filled in here.
            var entity = base.CreateEntity();
            entity.ShortName = ShortName;
            entity.Code = Code;
            entity.Description = Description;
            entity.AddressAdditionalDetails = AddressAdditionalDetails;
            entity.SlotNumber = SlotNumber;
            entity.ManagerName = ManagerName;
            entity.ManagerPhone = ManagerPhone;
            entity.ManagerEmail = ManagerEmail;
            entity.ManagerDepartement = ManagerDepartement;
            return entity;
        }
    }
}
