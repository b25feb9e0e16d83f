/*
 * Shared base for the entities, holding a creation date and an optional update date.
 */
namespace Apollon.Entities
{
    using System;

    public class BaseEntity : IBaseEntity
    {
        public DateTime CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
    }
}
