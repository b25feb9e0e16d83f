/*
 * Copies an UnsuccessfulResearchExport's fields into an extended export row that adds person,
 * parking and contract names plus StartDate and EndDate. The constructor sets only the copied
 * fields, and the three names stay null until the caller fills them.
 */
using System;

using Apollon.BusinessObject;

namespace FenteVel.BusinessObject.Statistics
{
    /// <summary>
    /// The UnsuccessfulResearchExportExtended
    /// </summary>
    public class UnsuccessfulResearchExportExtended : UnsuccessfulResearchExport
    {
        /// <summary>
        /// The PersonFullName
        /// </summary>
        public string PersonFullName { get; set; }

        /// <summary>
        /// The ParkingName
        /// </summary>
        public string ParkingName { get; set; }

        /// <summary>
        /// The ContractName
        /// </summary>
        public string ContractName { get; set; }

        /// <summary>
        /// The StartDate
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// The EndDate
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// default constructor
        /// </summary>
        public UnsuccessfulResearchExportExtended(UnsuccessfulResearchExport unsuccessfulResearchExport)
        {
            ContractId = unsuccessfulResearchExport.ContractId;
            LormevexLocationId = unsuccessfulResearchExport.LormevexLocationId;
            // The chained assignment gives End and EndDate the same source value, and Start and
            // StartDate are set the same way below. After that they are separate properties, so
            // changing one does not update the other.
            EndDate = End = unsuccessfulResearchExport.End;
            HistDate = unsuccessfulResearchExport.HistDate;
            PersonId = unsuccessfulResearchExport.PersonId;
            StartDate = Start = unsuccessfulResearchExport.Start;
            EstimatedKilometers = unsuccessfulResearchExport.EstimatedKilometers;
        }
    }
}
