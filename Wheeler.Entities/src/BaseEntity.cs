/*
 * Supplies the creation and optional update timestamps that each entity class here inherits.
 */
using System;

namespace Wheeler.Entities {
    public class BaseEntity : IBaseEntity {
        public DateTime CreatedDate { get; set; }

        public DateTime? UpdatedDate { get; set; }
    }
}
