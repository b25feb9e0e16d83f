using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Resources.Tickets;
using FenteVel.BusinessObject.Resources.Vehicles;
using FenteVel.Entities;
using DaldeZo.Library.EnumTranslation;
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Object Export Ticket
    /// </summary>
    public class TicketExport
    {
        /// <summary>
        /// Costruttore
        /// </summary>
        public TicketExport()
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <param name="contract">Contratto cliente</param>
        public TicketExport(TicketEntity entity, ContractBase contract = null)
        {
            // PersonPrincipalRole, the category fields, CreatedBy and UpdatedBy are not set by
            // this constructor and stay null unless the caller fills them.
            Number = entity.Number;
            // State is turned into its localized display name from TicketResource, so the
            // export holds a label rather than a number.
            State = entity.State.GetDisplayName(typeof(TicketResource));
            // This checks the Person navigation property, not PersonId, so a ticket whose person
            // is not loaded exports an empty name. The name is last name first.
            PersonFullName = entity.Person != null ? entity.Person.LastName + " " + entity.Person.FirstName : string.Empty;
            PersonOrganizationName = contract?.OrganizationName;
            VehicleRegistrationNumber = entity.Vehicle != null ? entity.Vehicle.DisplayedRegistrationNumber : string.Empty;
            BookingCode = entity.Booking != null ? entity.Booking.Code : string.Empty;
            Title = entity.Title;
            Description = entity.Description;
            Comment = entity.Comment;
            // "d" gives the short date pattern of the current UI culture, e.g. 03/05/2024 or
            // 5/3/2024, so the same ticket exports differently per user.
            CreatedDate = entity.CreatedDate.ToString("d", CultureInfo.CurrentUICulture);
            // A null UpdatedDate exports as an empty string.
            UpdatedDate = entity.UpdatedDate.HasValue ? entity.UpdatedDate.Value.ToString("d", CultureInfo.CurrentUICulture) : string.Empty;
            AdminZohoDeskId = entity.ZohoDeskId;
            // Criticality is exported as its localized display name, the same way State is.
            Criticality = entity.Criticality.GetDisplayName(typeof(TicketResource));
        }

        /// <summary>
        /// Numero Ticket
        /// </summary>
        [Display(Name = "Number_Display", ResourceType = typeof(TicketResource))]
        public string Number { get; set; }

        /// <summary>
        /// Stato
        /// </summary>
        [Display(Name = "State_Display", ResourceType = typeof(TicketResource))]
        public string State { get; set; }

        /// <summary>
        /// Nome e cognome persona
        /// </summary>
        [Display(Name = "Person_Display", ResourceType = typeof(PersonResource))]
        public string PersonFullName { get; set; }

        /// <summary>
        /// Organizzazione persona
        /// </summary>
        [Display(Name = "Organization_Display", ResourceType = typeof(OrganizationResource))]
        public string PersonOrganizationName { get; set; }

        /// <summary>
        /// Persona col ruolo "Primary Contact" all'interno dell'organizzazione
        /// </summary>
        [Display(Name = "PrincipalRole_Display", ResourceType = typeof(PersonResource))]
        public string PersonPrincipalRole { get; set; }

        /// <summary>
        /// Targa
        /// </summary>
        [Display(Name = "Vehicle_Display", ResourceType = typeof(VehicleResource))]
        public string VehicleRegistrationNumber { get; set; }

        /// <summary>
        /// Boooking
        /// </summary>
        [Display(Name = "Booking_Display", ResourceType = typeof(BookingResource))]
        public string BookingCode { get; set; }

        /// <summary>
        /// Nome della categoria/sottocategoria
        /// </summary>
        [Display(Name = "TicketCategory_Display", ResourceType = typeof(TicketCategoryResource))]
        public string TicketCategoryParentName { get; set; }

        /// <summary>
        /// Sottocategoria
        /// </summary>
        [Display(Name = "TicketCategoryName", ResourceType = typeof(TicketExportResource))]
        public string TicketCategoryName { get; set; }

        /// <summary>
        /// Titolo
        /// </summary>
        [Display(Name = "Title_Display", ResourceType = typeof(TicketResource))]
        public string Title { get; set; }

        /// <summary>
        /// Descrizione
        /// </summary>
        [Display(Name = "Description_Display", ResourceType = typeof(TicketResource))]
        public string Description { get; set; }

        /// <summary>
        /// Commento
        /// </summary>
        [Display(Name = "Comment_Display", ResourceType = typeof(TicketResource))]
        public string Comment { get; set; }

        /// <summary>
        /// Creato da
        /// </summary>
        [Display(Name = "CreatedBy", ResourceType = typeof(TicketExportResource))]
        public string CreatedBy { get; set; }

		/// <summary>
        /// Data di creazione
        /// </summary>
        [Display(Name = "CreatedDate", ResourceType = typeof(TicketExportResource))]
        public string CreatedDate { get; set; }

        /// <summary>
        /// Aggiornato da
        /// </summary>
        [Display(Name = "UpdatedBy", ResourceType = typeof(TicketExportResource))]
        public string UpdatedBy { get; set; }

		/// <summary>
        /// Data di aggiornamento
        /// </summary>
        [Display(Name = "UpdatedDate", ResourceType = typeof(TicketExportResource))]
        public string UpdatedDate { get; set; }

        /// <summary>
        /// Admin Zoho Desk Id
        /// </summary>
        [Display(Name = "AdminZohoDeskId_Display", ShortName = "AdminZohoDeskId", ResourceType = typeof(TicketResource))]
        public string AdminZohoDeskId { get; set; }

        /// <summary>
        /// Criticità
        /// </summary>
        [Display(Name = "TicketCriticality_Display", ResourceType = typeof(TicketResource))]
        public string Criticality { get; set; }
    }
}
