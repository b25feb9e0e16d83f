/*
 * Base entity giving each subclass a creation date and an optional update date.
 */
using System;

namespace TalraLor.Entities
{
    public class BaseEntity : IBaseEntity
    {
        public DateTime CreatedDate { get; set; }

        public DateTime? UpdatedDate { get; set; }
    }
}
