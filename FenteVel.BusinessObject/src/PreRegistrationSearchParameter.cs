/*
 * Collects the search text, paging values and sort descriptors for a pre-registration search.
 */
using DaldeZo.Library.Sort;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    public class PreRegistrationSearchParameter
    {
        public PreRegistrationSearchParameter()
        {
            // Take starts at 50 instead of null, while Skip stays null until a caller sets it.
            Take = 50;
        }

        public string SearchValue { get; set; }

        public int? Skip { get; set; }

        public int? Take { get; set; }

        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
    }
}
