/*
 * Associates an email, code and link with a site, optionally tied to a person; SiteId has no
 * navigation property here.
 */
using System;

namespace FenteVel.Entities
{
    public class MobileStoreEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public string Email { get; set; }

        public string Code { get; set; }

        public string Link { get; set; }

        public Guid SiteId { get; set; }

        public Guid? PersonId { get; set; }

        public PersonEntity Person { get; set; }

    }

}
