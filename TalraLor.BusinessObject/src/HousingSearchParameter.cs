using TalraLor.Entities;
using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// Represents the parameters of the search to filter the housing.
    /// </summary>
    public class HousingSearchParameter
    {
        // --------------------------------------------------------------------
        //
        // Constructors
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="HousingSearchParameter"/> class.
        /// </summary>
        public HousingSearchParameter()
        {
        }

        // --------------------------------------------------------------------
        //
        // Public Properties
        //
        // --------------------------------------------------------------------

        /// <summary>
        /// Gets or sets the number of housing to skip.
        /// </summary>
        public int Skip { get; set; }

        /// <summary>
        /// Gets or sets the number of housing to take.
        /// </summary>
        public int Take { get; set; }

        /// <summary>
        /// Gets or sets the sort.
        /// </summary>
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }

        /// <summary>
        /// Gets or sets the search value.
        /// </summary>
        public string SearchValue { get; set; }

        /// <summary>
        /// Gets or sets the pantheon customer identifier.
        /// </summary>
        public short? PantheonCustomerId { get; set; }

        /// <summary>
        /// Gets or sets the type of the housing.
        /// </summary>
        public HousingTypeEntityEnum? HousingType { get; set; }

        /// <summary>
        /// Gets or sets the last communication date.
        /// </summary>
        public DateTime? LastCommunicationDate { get; set; }

        /// <summary>
        /// Gets or sets the group id.
        /// </summary>
        public short? HousingGroupId { get; set; }
    }
}
