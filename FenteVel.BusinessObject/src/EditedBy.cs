namespace FenteVel.BusinessObject
{
    using System;

    /// <summary>
    /// Qui a fait la dernière modification et à quelle période
    /// </summary>
    public class EditedBy
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public EditedBy()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EditedBy(DateTime createdDate, string createdBy, DateTime? updatedDate, string updatedBy)
        {
            // Creation data is required, while an object never updated keeps UpdatedDate and
            // UpdatedBy null.
            this.CreatedDate = createdDate;
            this.CreatedBy = createdBy;
            this.UpdatedDate = updatedDate;
            this.UpdatedBy = updatedBy;
        }

        /// <summary>
        /// Gets or sets the creation date
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the person who performed the creation
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the last modified date
        /// </summary>
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Gets or sets the update by
        /// </summary>
        public string UpdatedBy { get; set; }
    }
}
