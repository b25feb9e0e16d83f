using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Defines the <see cref="RateTypeSearchParameter" />.
    /// </summary>
    public class RateTypeSearchParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RateTypeSearchParameter"/> class.
        /// </summary>
        public RateTypeSearchParameter()
        {
        }

        /// <summary>
        /// Gets or sets the ContractPackageId.
        /// </summary>
        public Guid? ContractPackageId { get; set; }

        /// <summary>
        /// Gets or sets the SearchValue.
        /// </summary>
        public string SearchValue { get; set; }

        /// <summary>
        /// Gets or sets the Active.
        /// </summary>
        public bool? Active { get; set; }

        /// <summary>
        /// Gets or sets the Skip.
        /// </summary>
        public int? Skip { get; set; }

        /// <summary>
        /// Gets or sets the Take.
        /// </summary>
        public int? Take { get; set; }

        /// <summary>
        /// Gets or sets the SortDescriptor.
        /// </summary>
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
    }
}
