/*
 * Criteria for searching people on a contract: free text, contract id, sort order and optional
 * paging through Skip and Take.
 */
using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    public class PersonContractSearchParameter
    {
        public string SearchValue { get; set; }
        public Guid ContractId { get; set; }
        public IEnumerable<SortDescriptor> SortDescriptors { get; set; }
        public int? Skip { get; set; }
        public int? Take { get; set; }
    }
}
