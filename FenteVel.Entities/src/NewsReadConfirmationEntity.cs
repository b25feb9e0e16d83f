/*
 * Records when a person last read a news item, using plain identifiers without navigation
 * properties.
 */
using System;

namespace FenteVel.Entities
{
    public class NewsReadConfirmationEntity : BaseEntity
    {
        public Guid PersonId { get; set; }

        public Guid NewsId { get; set; }

        public DateTime LastReadDate { get; set; }
    }
}
