/*
 * Carries filter values for searching fault codes, plus paging and sort options; every member is
 * nullable or a reference, so a caller can leave any of them unset.
 */
using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    public class FaultCodeSearchParameter
    {
        public FaultCodeSearchParameter()
        {

        }

        public string Code { get; set; }
        public bool? IsTreated { get; set; }
        public Guid? VehicleId { get; set; }

        #region Pagination
        public int? Skip { get; set; }
        public int? Take { get; set; }
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
        #endregion
    }
}
