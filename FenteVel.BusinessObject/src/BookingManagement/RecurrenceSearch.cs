/*
 * Builds a flat search-result row for one recurrence from its entity and a parking name passed in
 * separately. It copies ids and dates, joins the person's name, and takes the vehicle, model and
 * optional maintenance category details. The display text for the recurrence type is worked out
 * each time it is read.
 */
using System;
using FenteVel.Entities;
using FenteVel.BusinessObject.Resources.Recurrences;
using DaldeZo.Library.EnumTranslation;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class RecurrenceSearch
    {
        #region Constructor

        public RecurrenceSearch()
        {
        }

        /// <summary>
        /// Expects entity.Vehicle, Person, Parking and RecurrenceModel to be present. Only
        /// MaintenanceCategory is checked for null.
        /// </summary>
        public RecurrenceSearch(RecurrenceEntity entity, string parkingName)
        {
            Id = entity.Id;
            Type = entity.Type;
            StartDate = entity.StartDate;
            EndDate = entity.EndDate;
            VehicleId = entity.Vehicle.Id;
            VehicleRegistrationNumber = entity.Vehicle.RegistrationNumber;
            VehicleDisplayedRegistrationNumber = entity.Vehicle.DisplayedRegistrationNumber;
            PersonId = entity.Person.Id;
            PersonFullName = entity.Person.LastName + " " + entity.Person.FirstName;
            ParkingId = entity.Parking.Id;
            // The parking id comes from the entity, but the name comes from the caller, so the two
            // are not checked against each other.
            ParkingName = parkingName;
            MaintenanceCategoryId = entity.MaintenanceCategoryId;
            // A missing category gives an empty name, while MaintenanceCategoryId stays as stored
            // on the entity and may be null.
            MaintenanceCategoryName = (entity.MaintenanceCategory != null ? entity.MaintenanceCategory.Name : string.Empty);
            RecurrenceModelId = entity.RecurrenceModel.Id;
            RecurrenceModelName = entity.RecurrenceModel.Name;
        } 

        #endregion

        #region Properties

        public Guid Id { get; set; }

        public RecurrenceType Type { get; set; }

        public DateTime StartDate { get; set; }
        
        public DateTime EndDate { get; set; }

        public Guid VehicleId { get; set; }

        public String VehicleRegistrationNumber { get; set; }
        
        public String VehicleDisplayedRegistrationNumber { get; set; }
        
        public Guid PersonId { get; set; }
        
        public String PersonFullName { get; set; }
        
        public Guid ParkingId { get; set; }
        
        public String ParkingName { get; set; }
        
        public Guid? MaintenanceCategoryId { get; set; }
        
        public String MaintenanceCategoryName { get; set; }
        
        public Guid RecurrenceModelId { get; set; }
        
        public String RecurrenceModelName { get; set; }

        /// <summary>
        /// Worked out from Type through RecurrenceResource on every read, so it follows any later
        /// change to Type.
        /// </summary>
        public string RecurrenceTypeDisplay { get => this.Type.GetDisplayName(typeof(RecurrenceResource)); }

        #endregion
    }
}
