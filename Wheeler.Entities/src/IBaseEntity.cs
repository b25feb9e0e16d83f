/*
 * Timestamp contract implemented by BaseEntity: a required creation date and an optional update
 * date.
 */
using System;

namespace Wheeler.Entities {
    public interface IBaseEntity {
        DateTime CreatedDate { get; set; }

        DateTime? UpdatedDate { get; set; }
    }
}
