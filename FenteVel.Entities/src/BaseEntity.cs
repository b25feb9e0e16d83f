/*
 * Audit fields shared by every entity that derives from it: creation and update times and authors,
 * plus a deletion flag.
 */
using System;

namespace FenteVel.Entities
{
    public class BaseEntity : IBaseEntity
    {
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Author ids are nullable, while CreatedDate is always present.
        /// </summary>
        public Guid? CreatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public Guid? UpdatedBy { get; set; }
        public bool IsDeleted { get; set; }
    }
}
