using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Person picture
    /// </summary>
    public class PersonPictureEntity : BaseEntity
    {
        /// <summary>
        /// Person unique identifier
        /// </summary>
        public Guid PersonId { get; set; }

        /// <summary>
        /// Person linked to the entity
        /// </summary>
        public PersonEntity Person { get; set; }

        /// <summary>
        /// Picture
        /// </summary>
        public byte[] Content { get; set; }
    }
}
