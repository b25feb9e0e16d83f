using System;

namespace Pantheon.Entities
{
    /// <summary>
    /// Base for every stored record; UpdatedDate stays null until the record is changed.
    /// </summary>
    public class BaseEntity
    {
        public DateTime CreatedDate { get; set; }

        public DateTime? UpdatedDate { get; set; }
    }
}
