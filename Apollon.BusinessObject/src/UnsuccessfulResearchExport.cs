using System;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// One unsuccessful search as exported per station; FenteVel adds the names for the file.
    /// </summary>
    public class UnsuccessfulResearchExport
    {
        public UnsuccessfulResearchExport()
        {
        }

        public Guid ContractId { get; set; }

        public int LormevexLocationId { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        /// <summary>
        /// Date the search was made.
        /// </summary>
        public DateTime HistDate { get; set; }

        public Guid PersonId { get; set; }

        public int? EstimatedKilometers { get; set; }
    }
}
