/*
 * Stores one badge number in clear form for a person, along with an IsExternal flag.
 */
using System;

namespace FenteVel.Entities
{
    public class PersonBadgeEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public string ClearNumber { get; set; }

        public Guid PersonId { get; set; }

        public PersonEntity Person { get; set; }

        public bool IsExternal { get; set; }
    }
}
