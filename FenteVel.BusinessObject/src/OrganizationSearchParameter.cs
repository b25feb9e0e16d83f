/*
 * Bundles the inputs of an organization search: free text, an optional active flag, a hierarchy
 * switch, sort descriptors and a Link over Organization. It has no logic, and every property
 * starts null or false.
 */
using System.Collections.Generic;
using DaldeZo.Library.Sort;
using FenteVel.BusinessObject.Link;

namespace FenteVel.BusinessObject
{
    public class OrganizationSearchParameter
    {
        #region Constructors
        public OrganizationSearchParameter()
        {
        }
        #endregion

        #region Properties
        public string SearchValue { get; set; }
        public bool? Active { get; set; }
        public bool IncludeHierarchy { get; set; }
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
        public Link<Organization> Link { get; set; }
        #endregion
    }
}
