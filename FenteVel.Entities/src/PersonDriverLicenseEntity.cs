using System;
using Wheeler.Entities;
using DaldeZo.Library.Enum.FileSuffixes;

namespace FenteVel.Entities
{
    /// <summary>
    /// Driver license
    /// </summary>
    public class PersonDriverLicenseEntity : BaseEntity
    {
        #region Priopretes

        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        public VehicleModelType Type { get; set; }

        /// <summary>
        /// Category
        /// </summary>
        public PersonDriverLicenseCategory Category { get; set; }

        /// <summary>
        /// Number
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Country
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Content
        /// </summary>
        public byte[] LicenseContent { get; set; }

        /// <summary>
        /// Content extension
        /// </summary>
        public DocumentationSuffixes? LicenseContentExtension { get; set; }

        /// <summary>
        /// Person unique identifier
        /// </summary>
        public Guid PersonId { get; set; }

        /// <summary>
        /// Person linked to the entity
        /// </summary>
        public PersonEntity Person { get; set; }

        #endregion
    }
}
