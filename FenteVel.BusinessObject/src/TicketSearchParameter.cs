using FenteVel.Entities;
using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Parametri di ricerca ticket
    /// </summary>
    public class TicketSearchParameter
    {
        /// <summary>
        /// Costruttore
        /// </summary>
        public TicketSearchParameter()
        {
        }

        /// <summary>
        /// Valore da ricercare su più campi
        /// </summary>
        public string SearchValue { get; set; }

        /// <summary>
        /// Stato
        /// </summary>
        public TicketState? TicketState { get; set; }

        /// <summary>
        /// Id Organizzazione
        /// </summary>
        public Guid? OrganizationId { get; set; }

        /// <summary>
        /// Id Person
        /// </summary>
        public Guid? PersonId { get; set; }

        /// <summary>
        /// Id Vehicle
        /// </summary>
        public Guid? VehicleId { get; set; }

        /// <summary>
        /// Id Booking
        /// </summary>
        public Guid? BookingId { get; set; }

        /// <summary>
        /// Range del valore "CreatedDate"
        /// </summary>
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// Range del valore "CreatedDate"
        /// </summary>
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Ricerca per organizzazione specificando gli id delle stazioni di ricarica di competenza
        /// </summary>
        public List<Int32> ListLormevexLocationIds { get; set; }

        /// <summary>
        /// Id categoria ticket
        /// </summary>
        public Guid? TicketCategoryId { get; set; }

        /// <summary>
        /// Id sottocategoria ticket
        /// </summary>
        public Guid? TicketSubCategoryId { get; set; }

        /// <summary>
        /// Criticità
        /// </summary>
        public TicketCriticality? TicketCriticality { get; set; }

        /// <summary>
        /// Campi che servono per la paginazione e per l'ordinamento
        /// </summary>
        public int? Skip { get; set; }
        /// <summary>
        /// Skip and Take are nullable; the shown code sets no default for either.
        /// </summary>
        public int? Take { get; set; }
        /// <summary>
        /// Sort order applied to the results together with Skip and Take; it may be null.
        /// </summary>
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
    }
}
