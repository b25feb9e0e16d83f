namespace FenteVel.BusinessObject.Tco
{
    using DaldeZo.Library.Sort;

    using System;
    using System.Collections.Generic;

    using FenteVel.Entities;
    using FenteVel.Entities.ComplexTypes;

    using DaldeZo.Library.Currency;
    using DaldeZo.Library.QuantityUnits;

    /// <summary>
    /// The tco search parameter
    /// </summary>
    public class TcoSearchParameter
    {
        #region properties
        /// <summary>
        /// The StartDate
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// The EndDate
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// The ParkingIds
        /// </summary>
        public List<Guid> ParkingIds { get; set; }

        /// <summary>
        /// The Skip
        /// </summary>
        public int? Skip { get; set; }

        /// <summary>
        /// The Take
        /// </summary>
        public int? Take { get; set; }

        /// <summary>
        /// The SortDescriptor
        /// </summary>
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
        #endregion Properties
    }
}
