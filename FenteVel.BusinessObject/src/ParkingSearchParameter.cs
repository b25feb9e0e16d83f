/*
 * Holds the sort order and the optional organization and active filters of a parking search. The
 * nullable filters can be left unset, and it has no logic of its own.
 */
using System;
using System.Collections.Generic;
using DaldeZo.Library.Sort;

namespace FenteVel.BusinessObject
{
    public class ParkingSearchParameter
    {
        #region Constructors
        public ParkingSearchParameter()
        {
        }
        #endregion

        #region Properties
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }

        // Filter
        public Guid? OrganizationId { get; set; }
        public bool? Active { get; set; }
        #endregion
    }
}
