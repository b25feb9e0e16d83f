/*
 * Represents a statistics export request and rebuilds it from two stored shapes. One is a report
 * entity carrying dates, status, file and language. The other is a list of parameter rows whose
 * string values hold chart numbers, location ids and organisation Guids. The two-argument
 * constructor chains through the entity constructor to the parameterless one, so the validator is
 * set first, then the dates, then the parsed lists. CreateEntity and
 * CreateExportStatisticsReportParameterEntityList reverse this split, and both read
 * StatisticsFilters, which must be non-null.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.Json.Serialization;


namespace Apollon.BusinessObject
{
    /// <summary>
    /// Business Object of ExportStatisticsReport entity
    /// </summary>
    public class ExportStatisticsReport : BaseBusinessObject<ExportStatisticsReportEntity>
    {
        /// <summary>
        /// Id property
        /// </summary>
        public int Id { get; set; }


        /// <summary>
        /// OrganisationIds property
        /// </summary>
        public List<Guid> OrganisationIds { get; set; }

        public List<string> OrganisationsName { get; set; }

        public List<string> LocationName { get; set; }

        /// <summary>
        /// The entity constructors fill this with the report dates. After the parameterless
        /// constructor it stays null until a caller sets it, and CreateEntity would then throw
        /// NullReferenceException.
        /// </summary>
        public StatisticsFilters StatisticsFilters { get; set; }
        /// <summary>
        /// ExportStatus property
        /// </summary>
        public ExportStatus ExportStatus { get; set; }

        /// <summary>
        /// ExportFile property
        /// </summary>
        public byte[] ExportFile { get; set; }

        /// <summary>
        /// Language property
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// TemplateName property
        /// </summary>
        public TemplateName TemplateName { get; set; }
        #region "Constructors"

        /// <summary>
        /// Constructor of ExportStatisticsReport business object
        /// </summary>
        public ExportStatisticsReport()
        {
            // Both entity constructors reach this line through their this(...) chains, so every
            // instance gets this validator.
            ValidationService = new ExportStatisticsReportValidation();
        }

        /// <summary>
        /// Constructor of business object without Parameter
        /// </summary> 
        /// <param name="exportStatisticsReportEntity">ExportStatisticsReport entity</param>
        public ExportStatisticsReport(ExportStatisticsReportEntity exportStatisticsReportEntity):this()
        {
            this.Id = exportStatisticsReportEntity.Id;
            this.ExportStatus = exportStatisticsReportEntity.ExportStatus;
            // The byte array is assigned by reference, so this object and the entity share one
            // buffer.
            this.ExportFile = exportStatisticsReportEntity.ExportFile;
            this.CreatedDate = exportStatisticsReportEntity.CreatedDate;
            this.UpdatedDate = exportStatisticsReportEntity.UpdatedDate;
            this.Language = exportStatisticsReportEntity.Language;
            // Only the dates come from the entity. Charts and Locations are left as
            // StatisticsFilters initialises them, and OrganisationIds stays null until the
            // two-argument constructor replaces them.
            this.StatisticsFilters = new StatisticsFilters() { StartDate = exportStatisticsReportEntity.StartDate, EndDate = exportStatisticsReportEntity.EndDate };
        }

        /// <summary>
        /// Constructor of business object with Parameter
        /// </summary> 
        /// <param name="exportStatisticsReportEntity">ExportStatisticsReport entity</param>
        /// <param name="exportStatisticsReportParameterEntities">List of ExportStatisticsReportParameter entity</param>
        public ExportStatisticsReport(ExportStatisticsReportEntity exportStatisticsReportEntity, List<ExportStatisticsReportParameterEntity> exportStatisticsReportParameterEntities):this(exportStatisticsReportEntity)
        {

            // Fresh lists mean an empty parameter list still yields empty, non-null Charts,
            // Locations and OrganisationIds; a null parameter list throws at the foreach.
            var charts = new List<Charts>();
            var locations = new List<int>();
            var organisationIds = new List<Guid>();
            foreach (var exportStatisticsReportParameterEntity in exportStatisticsReportParameterEntities)
            {
                // Rows whose Type matches none of the three cases are skipped.
                if (exportStatisticsReportParameterEntity.Type == ExportStatisticsReportEntityIdParameterType.Chart)
                {
                    // A value such as "3" becomes (Charts)3. int.Parse throws FormatException on
                    // non-numeric text, and the cast does not check that the number is a defined
                    // Charts member.
                    charts.Add((Charts)int.Parse(exportStatisticsReportParameterEntity.Value));
                }else if(exportStatisticsReportParameterEntity.Type == ExportStatisticsReportEntityIdParameterType.Location)
                {
                    locations.Add(int.Parse(exportStatisticsReportParameterEntity.Value));
                }
                else if (exportStatisticsReportParameterEntity.Type == ExportStatisticsReportEntityIdParameterType.Organisation)
                {
                    // Guid.Parse throws FormatException if the stored text is not a valid Guid.
                    organisationIds.Add(Guid.Parse(exportStatisticsReportParameterEntity.Value));
                }
            }
            this.StatisticsFilters.Charts = charts;
            this.StatisticsFilters.Locations = locations;
            this.OrganisationIds = organisationIds;
        }

        #endregion "Constructors"


        #region "Methods"

        /// <summary>
        /// Create a ExportStatisticsReportEntity with current instance
        /// </summary>
        /// <returns>ExportStatisticsReportEntity entity</returns>
        public override ExportStatisticsReportEntity CreateEntity()
        {
            // Builds the entity from the filter dates. The file is copied with ToArray, so the
            // entity gets its own array, and a null file stays null. Charts, locations and
            // organisations are not stored on this entity; they travel as parameter rows instead.
            return new ExportStatisticsReportEntity
            {
                Id = this.Id,
                StartDate = this.StatisticsFilters.StartDate,
                EndDate = this.StatisticsFilters.EndDate,
                ExportStatus = this.ExportStatus,
                ExportFile = this.ExportFile?.ToArray(),
                Language = this.Language,
                CreatedDate = this.CreatedDate,
                UpdatedDate = this.UpdatedDate
            };
        }

        /// <summary>
        /// Turns the lists back into parameter rows, each tagged with this.Id and written in the
        /// string form the constructor parses. With Charts [2], Locations [10, 11] and one
        /// organisation, it returns four rows in that order: Chart "2", Location "10", Location
        /// "11", then the Guid text. A null list adds no rows, and rows carry whatever Id holds at
        /// call time.
        /// </summary>
        public List<ExportStatisticsReportParameterEntity> CreateExportStatisticsReportParameterEntityList()
        {
            var exportStatisticsReportParameterEntities = new List<ExportStatisticsReportParameterEntity>();
            if(this.StatisticsFilters.Charts != null)
            {
                foreach (var chart in this.StatisticsFilters.Charts)
                {
                    exportStatisticsReportParameterEntities.Add(new ExportStatisticsReportParameterEntity() { ExportStatisticsReportEntityId = this.Id,Type = ExportStatisticsReportEntityIdParameterType.Chart, Value = ((int)chart).ToString() });
                }
            }
            if(this.StatisticsFilters.Locations != null)
            {
                foreach(var location in this.StatisticsFilters.Locations)
                {
                    exportStatisticsReportParameterEntities.Add(new ExportStatisticsReportParameterEntity() { ExportStatisticsReportEntityId = this.Id, Type = ExportStatisticsReportEntityIdParameterType.Location, Value = location.ToString() });
                }
            }
            if (this.OrganisationIds != null)
            {
                foreach (var organisationIds in this.OrganisationIds)
                {
                    exportStatisticsReportParameterEntities.Add(new ExportStatisticsReportParameterEntity() { ExportStatisticsReportEntityId = this.Id, Type = ExportStatisticsReportEntityIdParameterType.Organisation, Value = organisationIds.ToString() });
                }
            }
            return exportStatisticsReportParameterEntities;
        }
        #endregion "Methods"
    }
}
