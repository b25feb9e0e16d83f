using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Organization documentation
    /// </summary>
    public class OrganizationDocumentationEntity : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Organization unique identifier
        /// </summary>
        public Guid OrganizationId { get; set; }

        /// <summary>
        /// Organization linked to the entity
        /// </summary>
        public OrganizationEntity Organization { get; set; }

        /// <summary>
        /// Name of the document (filename)
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Type of the file type
        /// </summary>
        public OrganizationFileType FileType { get; set; }

        /// <summary>
        /// Documentation picture
        /// </summary>
        public byte[] Content { get; set; }

        #endregion
    }

}
