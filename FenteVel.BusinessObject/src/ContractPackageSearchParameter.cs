/*
 * Holds search inputs for contract packages: free text, an optional active flag and organization
 * id, skip and take counts, and sort descriptors. It has no behavior of its own.
 */
using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    public class ContractPackageSearchParameter
    {
        public ContractPackageSearchParameter() { }

        public string SearchValue { get; set; }

        public bool? Active { get; set; }

        public Guid? OrganizationId { get; set; }

        public int Skip { get; set; }

        public int Take { get; set; }

        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
    }
}
