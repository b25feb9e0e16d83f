/*
 * Maps a support ticket between TicketEntity and a business object that adds display text for the
 * linked person, organization, vehicle and booking. The entity constructor copies the stored
 * fields and builds those display strings from the entity's navigation objects and an optional
 * contract. It takes the category as a separate argument. CreateEntity writes back only stored
 * fields and ids, so the display strings and SendMail never reach the entity. Most editable
 * properties route their setter through NotifyObject with the backing field, while the id and
 * display properties are plain auto-properties.
 */
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Resources.Tickets;
using FenteVel.BusinessObject.Resources.Vehicles;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Ticket
    /// </summary>
    public class Ticket : BaseBusinessObject<TicketEntity>
    {
        /// <summary>
        /// Costruttore
        /// </summary>
        public Ticket()
        {
            // With this constructor every property keeps its default, so the Guid ids are
            // Guid.Empty and TicketCategory is null until the caller sets them.
            ValidationService = new TicketValidation();
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <param name="ticketCategory">Categoria</param>
        /// <param name="contract">Contratto cliente</param>
        public Ticket(TicketEntity entity, TicketCategory ticketCategory, ContractBase contract = null)
            : base(entity)
        {
            ValidationService = new TicketValidation();

            // Values are assigned through the property setters, so the NotifyObject-backed
            // properties go through NotifyObject during construction as well.
            Id = entity.Id;
            Number = entity.Number;
            ZohoDeskId = entity.ZohoDeskId;
            Title = entity.Title;
            State = entity.State;
            Description = entity.Description;
            Comment = entity.Comment;
            SiteId = entity.SiteId;
            PersonId = entity.PersonId;
            // The check is on PersonId but the text is read from entity.Person, so whenever a
            // person id is set the Person navigation must be loaded; the result is the last name,
            // a space, then the first name, or an empty string when there is no person id.
            PersonFullName = entity.PersonId != null ? entity.Person.LastName + " " + entity.Person.FirstName : string.Empty;
            // Without a contract this stays null, even though the property carries a Required
            // attribute.
            PersonOrganizationName = contract?.OrganizationName;
            VehicleId = entity.VehicleId;
            // Unlike the person, the vehicle and booking text depends on whether the navigation
            // object is loaded, not on the id, so it is an empty string when the object is absent
            // even if VehicleId or BookingId is set.
            VehicleRegistrationNumber = entity.Vehicle != null ? entity.Vehicle.DisplayedRegistrationNumber : string.Empty;
            BookingId = entity.BookingId;
            BookingCode = entity.Booking != null ? entity.Booking.Code : string.Empty;
            // The category comes from the caller rather than from the entity, so passing null
            // leaves TicketCategory null.
            TicketCategory = ticketCategory;
            // CreatedDate is copied unchanged and CreateEntity writes it back as is, so a round
            // trip keeps the original creation time.
            CreatedDate = entity.CreatedDate;
            Criticality = entity.Criticality;
        }

        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Numero ticket
        /// </summary>
        [Display(Name = "Number_Display", ResourceType = typeof(TicketResource))]
        public string Number { get; set; }

        private string zohoDeskId;
        /// <summary>
        /// Admin Zoho Desk Id
        /// </summary>
        [Display(Name = "AdminZohoDeskId_Display", ResourceType = typeof(TicketResource))]
        [StringLength(100, ErrorMessageResourceName = "ZohoDeskId_Length", ErrorMessageResourceType = typeof(TicketResource))]
        public string ZohoDeskId
        {
            get { return zohoDeskId; }
            set { this.NotifyObject(ref zohoDeskId, value); }
        }

        private string title;
        /// <summary>
        /// Titolo
        /// </summary>
        [Display(Name = "Title_Display", ResourceType = typeof(TicketResource))]
        [Required(ErrorMessageResourceName = "Title_Required", ErrorMessageResourceType = typeof(TicketResource))]
        [StringLength(300, ErrorMessageResourceName = "Title_Length", ErrorMessageResourceType = typeof(TicketResource))]
        public string Title
        {
            get { return title; }
            // Title is the only required stored field. It is limited to 300 characters, while
            // Description and Comment allow up to 500 and the external desk id up to 100.
            set { this.NotifyObject(ref title, value); }
        }

        private TicketState state;
        /// <summary>
        /// Stato
        /// </summary>
        [Display(Name = "State_Display", ResourceType = typeof(TicketResource))]
        public TicketState State
        {
            get { return state; }
            set { this.NotifyObject(ref state, value); }
        }

        private string description;
        /// <summary>
        /// Descrizione
        /// </summary>
        [Display(Name = "Description_Display", ResourceType = typeof(TicketResource))]
        [StringLength(500, ErrorMessageResourceName = "Description_Length", ErrorMessageResourceType = typeof(TicketResource))]
        public string Description
        {
            get { return description; }
            set { this.NotifyObject(ref description, value); }
        }

        private string comment;
        /// <summary>
        /// Commento
        /// </summary>
        [Display(Name = "Comment_Display", ResourceType = typeof(TicketResource))]
        [StringLength(500, ErrorMessageResourceName = "Comment_Length", ErrorMessageResourceType = typeof(TicketResource))]
        public string Comment
        {
            get { return comment; }
            set { this.NotifyObject(ref comment, value); }
        }

        private Guid siteId;
        /// <summary>
        /// Id Site
        /// </summary>
        public Guid SiteId
        {
            get { return siteId; }
            set { this.NotifyObject(ref siteId, value); }
        }

        private TicketCategory ticketCategory;
        /// <summary>
        /// Categoria
        /// </summary>
        [Display(Name = "TicketCategory_Display", ResourceType = typeof(TicketCategoryResource))]
        public TicketCategory TicketCategory
        {
            get { return ticketCategory; }
            set { this.NotifyObject(ref ticketCategory, value); }
        }

        /// <summary>
        /// Id Person
        /// </summary>
        [Display(Name = "Person_Display", ResourceType = typeof(PersonResource))]
        public Guid? PersonId { get; set; }

        /// <summary>
        /// Nome e cognome persona
        /// </summary>
        [Display(Name = "Person_Display", ResourceType = typeof(PersonResource))]
        public string PersonFullName { get; set; }

        /// <summary>
        /// Organizzazione persona
        /// </summary>
        [Display(Name = "Organization_Display", ResourceType = typeof(OrganizationResource))]
        [Required(ErrorMessageResourceName = "Organization_Required", ErrorMessageResourceType = typeof(OrganizationResource))]
        public string PersonOrganizationName { get; set; }

        /// <summary>
        /// Id Vehicle
        /// </summary>
        [Display(Name = "Vehicle_Display", ResourceType = typeof(VehicleResource))]
        public Guid? VehicleId { get; set; }

        /// <summary>
        /// Targa veicolo
        /// </summary>
        [Display(Name = "Vehicle_Display", ResourceType = typeof(VehicleResource))]
        public string VehicleRegistrationNumber { get; set; }

        /// <summary>
        /// Id Booking
        /// </summary>
        [Display(Name = "Booking_Display", ResourceType = typeof(BookingResource))]
        public Guid? BookingId { get; set; }

        /// <summary>
        /// Codice booking
        /// </summary>
        [Display(Name = "Booking_Display", ResourceType = typeof(BookingResource))]
        public string BookingCode { get; set; }

        /// <summary>
        /// SendMail is neither read in the entity constructor nor written by CreateEntity, so its
        /// value exists only on this object.
        /// </summary>
        private bool sendMail;
        /// <summary>
        /// Invio mail
        /// </summary>
        [Display(Name = "SendMail_Display", ResourceType = typeof(TicketResource))]
        public bool SendMail
        {
            get { return sendMail; }
            set { this.NotifyObject(ref sendMail, value); }
        }

        private DateTime createdDate;
        /// <summary>
        /// Data di creazione
        /// </summary>
        public DateTime CreatedDate
        {
            get { return createdDate; }
            set { this.NotifyObject(ref createdDate, value); }
        }

        private TicketCriticality criticality;
        /// <summary>
        /// Criticità
        /// </summary>
        [Display(Name = "TicketCriticality_Display", ResourceType = typeof(TicketResource))]
        public TicketCriticality Criticality
        {
            get { return criticality; }
            set { this.NotifyObject(ref criticality, value); }
        }

        /// <summary>
        /// Crea Entity
        /// </summary>
        /// <returns>Entity</returns>
        public override TicketEntity CreateEntity()
        {
            // For the person, vehicle, booking and category, only ids are written and no
            // navigation objects; a null TicketCategory gives default(Guid), which is Guid.Empty,
            // as TicketCategoryId.
            var result = new TicketEntity
            {
                Id = Id,
                Number = Number,
                ZohoDeskId = ZohoDeskId,
                Title = Title,
                State = State,
                Description = Description,
                Comment = Comment,
                SiteId = SiteId,
                TicketCategoryId = TicketCategory != null ? TicketCategory.Id : default(Guid),
                PersonId = PersonId,
                VehicleId = VehicleId,
                BookingId = BookingId,
                CreatedDate = CreatedDate,
                Criticality = Criticality
            };

            return result;
        }
    }
}
