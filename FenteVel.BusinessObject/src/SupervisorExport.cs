/*
 * Holds one supervisor as an export row with localized column headers. It is built from a
 * PersonEntity, or empty and filled property by property. Every column is a string, so dates and
 * enum values are turned into display text before export.
 */
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.Entities;
using DaldeZo.Library.EnumTranslation;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class SupervisorExport
    {
        public SupervisorExport() { }

        /// <summary>
        /// The entity must not be null. Only the identity, company, last activity and status columns are filled
        /// here. Role and the permission columns stay null unless the caller sets them.
        /// </summary>
        public SupervisorExport(PersonEntity entity)
        {
            Email = entity.Email;
            LastName = entity.LastName;
            FirstName = entity.FirstName;
            AdminCompany = entity.Company;
            // The "d" pattern gives the short date in CurrentUICulture, for example "6/15/2009"
            // under en-US. With no last activity, ?. makes the whole expression null, so the
            // column stays empty instead of throwing.
            LastConnectionDate = entity.LastActivityDate?.ToString("d", System.Globalization.CultureInfo.CurrentUICulture);
            // The registration status enum is passed to GetDisplayName with PersonResource as the
            // resource type, so the cell holds display text instead of the enum member's name.
            Status = entity.RegistrationStatus.GetDisplayName(typeof(PersonResource));
        }

        [Display(Name = nameof(PersonResource.Email_Display), ResourceType = typeof(PersonResource))]
        public string Email { get; set; }

        [Display(Name = nameof(PersonResource.LastName_Display), ResourceType = typeof(PersonResource))]
        public string LastName { get; set; }

        [Display(Name = nameof(PersonResource.FirstName_Display), ResourceType = typeof(PersonResource))]
        public string FirstName { get; set; }

        [Display(Name = nameof(PersonResource.PrincipalRole_Display), ResourceType = typeof(PersonResource))]
        public string Role { get; set; }

        /// <summary>
        /// Alongside Name, a ShortName key is given, also resolved from the resource type, as it is
        /// for LastConnectionDate below.
        /// </summary>
        [Display(Name = nameof(PersonExportResource.AdminCompany_Display), ShortName = nameof(PersonExportResource.AdminCompany), ResourceType = typeof(PersonExportResource))]
        public string AdminCompany { get; set; }

        [Display(Name = nameof(PersonConnectionResource.LastConnectionDate_Display), ShortName = nameof(PersonConnectionResource.LastConnectionDate), ResourceType = typeof(PersonConnectionResource))]
        public string LastConnectionDate { get; set; }

        [Display(Name = nameof(PersonResource.RegistionStatus_Display), ResourceType = typeof(PersonResource))]
        public string Status { get; set; }

        /// <summary>
        /// The permission columns from here to the end are free strings. How each permission is
        /// rendered is left to whoever fills them.
        /// </summary>
        [Display(Name = nameof(PersonResource.PersonManage_Display), ResourceType = typeof(PersonResource))]
        public string PersonManage { get; set; }

        [Display(Name = nameof(PersonResource.ContractManage_Display), ResourceType = typeof(PersonResource))]
        public string ContractManage { get; set; }

        [Display(Name = nameof(PersonResource.VehicleManage_Display), ResourceType = typeof(PersonResource))]
        public string VehicleManage { get; set; }

        [Display(Name = nameof(PersonResource.ExportRead_Display), ResourceType = typeof(PersonResource))]
        public string ExportRead { get; set; }

        [Display(Name = nameof(PersonResource.StatisticRead_Display), ResourceType = typeof(PersonResource))]
        public string StatisticRead { get; set; }

        [Display(Name = nameof(PersonResource.AnomalyManage_Display), ResourceType = typeof(PersonResource))]
        public string AnomalyManage { get; set; }

        [Display(Name = nameof(PersonResource.PersonContractManage_Display), ResourceType = typeof(PersonResource))]
        public string PersonContractManage { get; set; }

        [Display(Name = nameof(PersonResource.VehicleContractManage_Display), ResourceType = typeof(PersonResource))]
        public string VehicleContractManage { get; set; }

        [Display(Name = nameof(PersonResource.SimulateManage_Display), ResourceType = typeof(PersonResource))]
        public string SimulateManage { get; set; }
    }
}
