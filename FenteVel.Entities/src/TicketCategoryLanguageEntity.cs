/*
 * Title of a ticket category in one language, linked to both the category and the language by key
 * and navigation.
 */
using System;

namespace FenteVel.Entities
{
    public class TicketCategoryLanguageEntity : BaseEntity
    {
        public Guid TicketCategoryId { get; set; }

        public TicketCategoryEntity TicketCategory { get; set; }

        public Guid LanguageId { get; set; }

        public LanguageEntity Language { get; set; }

        public string Title { get; set; }
    }
}
