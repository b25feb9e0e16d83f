/*
 * Contract for entities carrying a creation date and an optional update date.
 */
using System;

namespace TalraLor.Entities
{
    public interface IBaseEntity
    {
        DateTime CreatedDate { get; set; }

        DateTime? UpdatedDate { get; set; }
    }
}
