/*
 * Flattens an organization into text and number values for an export, each labelled with a
 * localized name from its Display attribute. The entity constructor fills only Name, Active and
 * CreatedDate. ParentName, the four counts, LaunchDate and DeletionDate keep their defaults (null
 * or 0) until a caller sets them.
 */
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Resources.Vehicles;
using FenteVel.Entities;

namespace FenteVel.BusinessObject
{
    public class OrganizationExport
    {
        #region Constructors
        public OrganizationExport() { }

        public OrganizationExport(OrganizationEntity entity)
        {
            Name = entity.Name;
            // The flag becomes the True or False text from VehicleExportResource, so the export
            // shows a localized word instead of a boolean.
            Active = entity.Active ? VehicleExportResource.True : VehicleExportResource.False;
            // "d" is the short date pattern, taken from the current UI culture rather than the
            // formatting culture, so the text differs between users with different UI languages.
            CreatedDate = entity.CreatedDate.ToString("d", System.Globalization.CultureInfo.CurrentUICulture);
        }
        #endregion

        #region Properties
        [Display(Name = "Name_Display", ResourceType = typeof(OrganizationResource))]
        public string Name { get; set; }
        [Display(Name = "Parent_Display", ResourceType = typeof(OrganizationResource))]
        public string ParentName { get; set; }
        [Display(Name = "Active_Display", ResourceType = typeof(OrganizationResource))]
        public string Active { get; set; }
        [Display(Name = "ContractCount_Display", ResourceType = typeof(OrganizationResource))]
        public int ContractCount { get; set; }
        [Display(Name = "SubscriberCount_Display", ResourceType = typeof(OrganizationResource))]
        public int SubscriberCount { get; set; }
        [Display(Name = "VehicleCount_Display", ResourceType = typeof(OrganizationResource))]
        public int VehicleCount { get; set; }
        [Display(Name = "ParkingCount_Display", ResourceType = typeof(OrganizationResource))]
        public int ParkingCount { get; set; }
        [Display(Name = "CreationDate", ResourceType = typeof(OrganizationResource))]
        public string CreatedDate { get; set; }
        [Display(Name = "LaunchDate_Display", ResourceType = typeof(OrganizationResource))]
        public string LaunchDate { get; set; }
        [Display(Name = "DeletionDate_Display", ResourceType = typeof(OrganizationResource))]
        public string DeletionDate { get; set; }
        #endregion
    }
}
