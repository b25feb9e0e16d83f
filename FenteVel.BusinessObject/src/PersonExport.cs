/*
 * Flattens a PersonEntity into one row of string cells for a person export, and each cell's column
 * header comes from a localized resource key. The entity constructor turns enums into display
 * text, booleans into localized True/False words, and dates into the current UI culture's short
 * date pattern. It also joins the solution-type flags into one cell and builds the phone and
 * vehicle cells from several entity fields. Properties it does not assign stay null until set
 * through their public setters.
 */
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Resources.Vehicles;
using FenteVel.Entities;
using DaldeZo.Library.EnumTranslation;
using Pantheon.BusinessObject.Resources;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Every property is a string, so each value is already formatted text and no cell needs
    /// converting by type.
    /// </summary>
    public class PersonExport
    {
        /// <summary>
        /// Leaves every cell null.
        /// </summary>
        public PersonExport() { }

        /// <summary>
        /// Reads the entity field by field and assigns each derived cell once. It performs no null
        /// check on the entity itself, so passing null fails on the first read.
        /// </summary>
        public PersonExport(PersonEntity entity)
        {
            Email = entity.Email;
            // Enum values such as gender and registration status are turned into text with
            // GetDisplayName, which is given the resource type to look the label up in.
            GenderType = entity.GenderType.GetDisplayName(typeof(PersonResource));
            LastName = entity.LastName;
            FirstName = entity.FirstName;
            Status = entity.RegistrationStatus.GetDisplayName(typeof(PersonResource));
            LastDisablingMotive = entity.LastDisablingMotive;
            // Each flag is tested on its own with HasFlag, so a value that combines Bike and
            // TalraLor yields both names. An unset flag contributes an empty string, which the
            // join below drops.
            var solutionType = entity.SolutionType.HasFlag(Pantheon.Entities.SolutionType.Bike) ? Pantheon.Entities.SolutionType.Bike.ToString() : string.Empty;
            var solutionTypeTalraLor = entity.SolutionType.HasFlag(Pantheon.Entities.SolutionType.TalraLor) ? Pantheon.Entities.SolutionType.TalraLor.ToString() : string.Empty;
            var listSolutionType = new List<string>() { solutionType, solutionTypeTalraLor };
            // Empty entries are dropped before joining, so Bike alone gives "Bike", both give
            // "Bike, TalraLor", and neither gives an empty string.
            SolutionType = string.Join(", ", listSolutionType.Where(obj => !string.IsNullOrEmpty(obj)));
            // The registration number is shown only when the solution type is exactly Bike; a
            // person with Bike and TalraLor combined gets an empty cell even when a vehicle is
            // attached.
            Vehicle = entity.SolutionType == Pantheon.Entities.SolutionType.Bike && entity.Vehicle != null ? entity.Vehicle.RegistrationNumber : string.Empty;
            // Both the country prefix and the number must be non-empty, or the cell is empty. For
            // example, "+44" and "7700900000" give "+44 7700900000".
            PhoneNumber = !string.IsNullOrEmpty(entity.PhoneNumberCountry) && !string.IsNullOrEmpty(entity.PhoneNumber) ? entity.PhoneNumberCountry + " " + entity.PhoneNumber : string.Empty;
            // Boolean cells take the localized True or False text from VehicleExportResource
            // rather than "True"/"False", so the output follows the resource language.
            ActiveNotifications = entity.SendMail ? VehicleExportResource.True : VehicleExportResource.False;
            ActiveEcoDriving = entity.EcoDrivingEnabled ? VehicleExportResource.True : VehicleExportResource.False;
            // A stored score is shown only while eco-driving is enabled; a disabled person or a
            // missing score gets the NotApplicable text instead. The score is formatted with the
            // thread's current culture, not the UI culture used for the dates.
            EcoDrivingScore = entity.EcoDrivingScore != null && entity.EcoDrivingEnabled ? entity.EcoDrivingScore.Value.ToString() : PersonExportResource.NotApplicable;
            // The "d" format is the short date pattern of the current UI culture, so the same date
            // prints differently depending on the UI language.
            CreatedDate = entity.CreatedDate.ToString("d", CultureInfo.CurrentUICulture);
            CreationOrigin = entity.RegistrationConnectionType.GetDisplayName(typeof(PersonConnectionResource));
            // A null UpdatedDate leaves the cell empty rather than showing a placeholder.
            UpdatedDate = entity.UpdatedDate != null ? entity.UpdatedDate.Value.ToString("d", CultureInfo.CurrentUICulture) : string.Empty;
            AcceptedTermsOfServices = entity.AcceptedTos ? VehicleExportResource.True : VehicleExportResource.False;
            ValidatedEmail = entity.AccountConfirmed ? VehicleExportResource.True : VehicleExportResource.False;
            ActivityCenter = entity.ActivityCenter;
            ActivityCenterComplement = entity.ActivityCenterComplement;
            AdminCompany = entity.Company;
            AdminEnableAdministrationEmails = entity.EnableAdministrationEmails ? VehicleExportResource.True : VehicleExportResource.False;
            AdminEnableBookingEmails = entity.EnableBookingEmails ? VehicleExportResource.True : VehicleExportResource.False;
            AdminEnableTicketEmails = entity.EnableTicketEmails ? VehicleExportResource.True : VehicleExportResource.False;
            AdminEnableVehicleEmails = entity.EnableVehicleEmails ? VehicleExportResource.True : VehicleExportResource.False;
            AdminEnableBookingEmails = entity.EnableBookingEmails ? VehicleExportResource.True : VehicleExportResource.False;
            AdminEnableAtypicalBookingEmails = entity.EnableAtypicalBookingEmails ? VehicleExportResource.True : VehicleExportResource.False;
            // The identifier is written as text so that it fits the all-string row.
            PersonId = entity.Id.ToString();
        }

        /// <summary>
        /// Each header is looked up under the Display Name key on the given ResourceType, and the
        /// key strings must match the resource entries exactly.
        /// </summary>
        [Display(Name = "Email_Edit", ResourceType = typeof(PersonResource))]
        public string Email { get; set; }

        [Display(Name = "GenderType_Display", ResourceType = typeof(PersonResource))]
        public string GenderType { get; set; }

        [Display(Name = "LastName_Display", ResourceType = typeof(PersonResource))]
        public string LastName { get; set; }

        [Display(Name = "FirstName_Display", ResourceType = typeof(PersonResource))]
        public string FirstName { get; set; }

        [Display(Name = "RegistionStatus_Display", ResourceType = typeof(PersonResource))]
        public string Status { get; set; }

        [Display(Name = "LastDisablingMotive_Display", ResourceType = typeof(PersonResource))]
        public string LastDisablingMotive { get; set; }

        /// <summary>
        /// The constructor does not set Role; it stays null unless assigned afterwards.
        /// </summary>
        [Display(Name = "PrincipalRole_Display", ResourceType = typeof(PersonResource))]
        public string Role { get; set; }

        [Display(Name = "SolutionType_Display", ResourceType = typeof(CustomerResource))]
        public string SolutionType { get; set; }

        [Display(Name = "EfleetVehicle_Display", ResourceType = typeof(PersonResource))]
        public string Vehicle { get; set; }

        [Display(Name = "PhoneNumber_Display", ResourceType = typeof(PersonResource))]
        public string PhoneNumber { get; set; }

        [Display(Name = "NotificationLanguage_Display", ResourceType = typeof(PersonResource))]
        public string NotificationLanguage { get; set; }

        [Display(Name = "DefaultCultureUnitSystem_Display", ResourceType = typeof(CustomerResource))]
        public string DefaultCultureUnitSystem { get; set; }

        [Display(Name = "ActiveNotifications_Display", ResourceType = typeof(PersonResource))]
        public string ActiveNotifications { get; set; }

        [Display(Name = "ActiveEcoDriving_Display", ResourceType = typeof(PersonResource))]
        public string ActiveEcoDriving { get; set; }

        [Display(Name = "EcoDrivingScore_Display", ResourceType = typeof(PersonExportResource))]
        public string EcoDrivingScore { get; set; }

        [Display(Name = "CreationDate", ResourceType = typeof(PersonResource))]
        public string CreatedDate { get; set; }

        [Display(Name = "ActorCreation_Display", ResourceType = typeof(PersonExportResource))]
        public string CreatedBy { get; set; }

        [Display(Name = "CreationOrigin", ResourceType = typeof(PersonResource))]
        public string CreationOrigin { get; set; }

        [Display(Name = "UpdateDate_Display", ResourceType = typeof(PersonExportResource))]
        public string UpdatedDate { get; set; }

        [Display(Name = "UpdatedBy", ResourceType = typeof(PersonResource))]
        public string UpdatedBy { get; set; }

        [Display(Name = "AcceptedTermsOfServices_Display", ResourceType = typeof(PersonResource))]
        public string AcceptedTermsOfServices { get; set; }

        [Display(Name = "ValidatedEmail_Display", ResourceType = typeof(PersonResource))]
        public string ValidatedEmail { get; set; }

        [Display(Name = "DefaultParking_Display", ResourceType = typeof(PersonResource))]
        public string DefaultParking { get; set; }

        [Display(Name = "DefaultContractName_Display", ResourceType = typeof(PersonResource))]
        public string DefaultContractName { get; set; }

        [Display(Name = "DefaultContractOrganization_Display", ResourceType = typeof(PersonResource))]
        public string DefaultContractOrganization { get; set; }

        [Display(Name = "ActivityCenter_Display", ResourceType = typeof(PersonResource))]
        public string ActivityCenter { get; set; }

        [Display(Name = "ActivityCenterComplement_Display", ResourceType = typeof(PersonExportResource))]
        public string ActivityCenterComplement { get; set; }

        [Display(Name = "RequiredDocumentation_Display", ResourceType = typeof(PersonExportResource))]
        public string Documents { get; set; }

        /// <summary>
        /// The admin columns also carry a ShortName alongside the full display key.
        /// </summary>
        [Display(Name = "AdminCompany_Display", ShortName = "AdminCompany", ResourceType = typeof(PersonExportResource))]
        public string AdminCompany { get; set; }

        [Display(Name = "AdminEnableAdministrationEmails_Display", ShortName = "AdminEnableAdministrationEmails", ResourceType = typeof(PersonExportResource))]
        public string AdminEnableAdministrationEmails { get; set; }

        [Display(Name = "AdminEnableBookingEmails_Display", ShortName = "AdminEnableBookingEmails", ResourceType = typeof(PersonExportResource))]
        public string AdminEnableBookingEmails { get; set; }

        [Display(Name = "AdminEnableTicketEmails_Display", ShortName = "AdminEnableTicketEmails", ResourceType = typeof(PersonExportResource))]
        public string AdminEnableTicketEmails { get; set; }

        [Display(Name = "AdminEnableVehicleEmails_Display", ShortName = "AdminEnableVehicleEmails", ResourceType = typeof(PersonExportResource))]
        public string AdminEnableVehicleEmails { get; set; }

        [Display(Name = "AdminManagedOrganisations_Display", ShortName = "AdminManagedOrganizations", ResourceType = typeof(PersonExportResource))]
        public string AdminManagedOrganisations { get; set; }

        /// <summary>
        /// This header comes from PersonConnectionResource. The constructor leaves the value unset.
        /// </summary>
        [Display(Name = "LastConnectionDateUTC_Display", ResourceType = typeof(PersonConnectionResource))]
        public string LastConnectionDate { get; set; }

        /// <summary>
        /// Badges and the four driver-license columns below also carry ShortName keys. None of
        /// these values are filled by the entity constructor.
        /// </summary>
        [Display(Name = "Badges_Display", ShortName = "AutomaticExportBadges", ResourceType = typeof(PersonResource))]
        public string Badges { get; set; }

        [Display(Name = "DriverLicenseType_Display", ShortName = "AutomaticExportLicenseType", ResourceType = typeof(PersonExportResource))]
        public string LicenseType { get; set; }

        [Display(Name = "DriverLicenseDate_Display", ShortName = "AutomaticExportLicenseDate", ResourceType = typeof(PersonExportResource))]
        public string LicenseDate { get; set; }

        [Display(Name = "DriverLicenseNumber_Display", ShortName = "AutomaticExportLicenseNumber", ResourceType = typeof(PersonExportResource))]
        public string LicenseNumber { get; set; }

        [Display(Name = "DriverLicenseCountry_Display", ShortName = "AutomaticExportLicenseCountry", ResourceType = typeof(PersonExportResource))]
        public string LicenseCountry { get; set; }

        [Display(Name = "AdminEnableAtypicalBookingEmails_Display", ShortName = "AdminEnableAtypicalBookingEmails", ResourceType = typeof(PersonExportResource))]
        public string AdminEnableAtypicalBookingEmails { get; set; }

        /// <summary>
        /// The Id text written by the entity constructor.
        /// </summary>
        [Display(Name = "PersonId_Display", ResourceType = typeof(PersonExportResource))]
        public string PersonId { get; set; }
    }
}
