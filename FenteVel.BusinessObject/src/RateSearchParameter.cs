using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;
using Wheeler.Entities;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Defines the <see cref="RateSearchParameter" />.
    /// </summary>
    public class RateSearchParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RateSearchParameter"/> class.
        /// </summary>
        public RateSearchParameter()
        {
        }

        /// <summary>
        /// Gets or sets the SearchValue.
        /// </summary>
        public string SearchValue { get; set; }

        /// <summary>
        /// Gets or sets the Active.
        /// </summary>
        public bool? Active { get; set; }

        /// <summary>
        /// Gets or sets the RateTypeId.
        /// </summary>
        public Guid RateTypeId { get; set; }

        /// <summary>
        /// Gets or sets the RateCategoryId.
        /// </summary>
        public Guid RateCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the OrganizationId.
        /// </summary>
        public Guid? OrganizationId { get; set; }

        /// <summary>
        /// Gets or sets the EnvoiceRateId.
        /// </summary>
        public int EnvoiceRateId { get; set; }

        /// <summary>
        /// Gets or sets the Skip.
        /// </summary>
        public int Skip { get; set; }

        /// <summary>
        /// Gets or sets the Take.
        /// </summary>
        public int Take { get; set; }

        /// <summary>
        /// Gets or sets the SortDescriptor.
        /// </summary>
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
    }
}
