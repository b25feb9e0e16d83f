/*
 * Search input for registrations: optional vehicle id and number filters, Skip and Take for
 * paging, and sort descriptors.
 */
using System.Collections.Generic;
using DaldeZo.Library.Sort;

namespace Wheeler.BusinessObject
{
    public class RegistrationSearchParameter
    {
        public int? VehicleId { get; set; }
        public string Number { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
    }
}
