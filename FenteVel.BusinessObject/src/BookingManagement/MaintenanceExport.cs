/*
 * Turns a booking entity into a display-ready export row of strings. The type and status are
 * translated through their display names, and the dates are formatted with the current UI culture.
 * The origin is chosen from the booking type. The parking and category names come from the
 * MaintenanceExportParameter passed in rather than from the entity, so every row built with one
 * parameter shares them. MaintenanceExportParameter itself groups the location, vehicle, category,
 * date range, status and type.
 */
using FenteVel.Entities;
using DaldeZo.Library.EnumTranslation;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Bookings;
using DaldeZo.Library.Notify;
using View = FenteVel.BusinessObject.Resources.Bookings;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class MaintenanceExport
    {
        public MaintenanceExport() { }

        /// <summary>
        /// Expects entity.Person and entity.Vehicle to be present. A null Location or Category in
        /// the parameter gives a null name instead of an exception.
        /// </summary>
        public MaintenanceExport(BookingEntity entity,MaintenanceExportParameter maintenanceExportParameter)
        {
            Code = entity.Code;
            Type = entity.Type.GetDisplayName(typeof(View.BookingResource));
            // "g" is the culture's short date pattern followed by its short time pattern, so
            // seconds are dropped and the layout follows CurrentUICulture.
            TheoreticalStartDateLocal = entity.TheoreticalStartDateLocal
                .ToString("g", System.Globalization.CultureInfo.CurrentUICulture);
            TheoreticalEndDateLocal = entity.TheoreticalEndDateLocal
                .ToString("g", System.Globalization.CultureInfo.CurrentUICulture);
            Status = entity.Status.GetDisplayName(typeof(View.BookingResource));
            // Built in "LastName FirstName" order with one space, as in the other booking rows.
            PersonFullName = entity.Person.LastName + " " + entity.Person.FirstName;
            // Recurrent maintenance gets the recurrence label, web-created maintenance its own, and any
            // other type falls back to the type's display name.
            Origin = entity.Type == BookingType.RecurrentMaintenance
                ? MaintenanceExportResource.Recurrence
                : entity.Type == BookingType.WebAdministration ? MaintenanceExportResource.WebAdministration : entity.Type.GetDisplayName(typeof(View.BookingResource));
            VehicleRegistrationNumber = entity.Vehicle.RegistrationNumber;
            // Taken from the export parameter, not from the booking, so it reflects the filter
            // rather than each booking's own parking.
            ParkingName = maintenanceExportParameter.Location?.Name;
            MaintenanceCategoryName = maintenanceExportParameter.Category?.Name;
        }
        
        [Display(Name = "Status_Display", ResourceType = typeof(View.BookingResource))]
        public string Status { get; set; }

        [Display(Name = "Code_Display", ResourceType = typeof(View.BookingResource))]
        public string Code { get; set; }
        
        [Display(Name = "Type_Display", ResourceType = typeof(View.BookingResource))]
        public string Type { get; set; }
        
        [Display(Name = "PersonFullName", ResourceType = typeof(MaintenanceExportResource))]
        public string PersonFullName { get; set; }
     
        [Display(Name = "VehicleRegistrationNumber", ResourceType = typeof(MaintenanceExportResource))]
        public string VehicleRegistrationNumber { get; set; }
        
        [Display(Name = "ParkingName", ResourceType = typeof(MaintenanceExportResource))]
        public string ParkingName { get; set; }
        
        [Display(Name = "TheoreticalStartDateLocal", ResourceType = typeof(MaintenanceExportResource))]
        public string TheoreticalStartDateLocal { get; set; }
        
        [Display(Name = "TheoreticalEndDateLocal", ResourceType = typeof(MaintenanceExportResource))]
        public string TheoreticalEndDateLocal { get; set; }
        
        [Display(Name = "Origin", ResourceType = typeof(MaintenanceExportResource))]
        public string Origin { get; set; }
        
        [Display(Name = "MaintenanceCategory_Display", ResourceType = typeof(MaintenanceExportResource))]
        public string MaintenanceCategoryName { get; set; }
    }

    /// <summary>
    /// Groups the criteria of a maintenance export. Only Location and Category are read by the
    /// MaintenanceExport constructor.
    /// </summary>
    public class MaintenanceExportParameter
    {
        public LORMEVEX.BusinessObject.LocationBase Location { get; set; }

        public VehicleBase Vehicle { get; set; }

        public MaintenanceCategory Category { get; set; }

        public System.DateTime TheoreticalStartDateLocal { get; set; }

        public System.DateTime TheoreticalEndDateLocal { get; set; }

        public BookingStatus Status { get; set; }
        
        public BookingType Type { get; set; }
    }
}
