/*
 * Carries the filters and paging for a carpooling search by person and solution type.
 */
using System;
using System.Collections.Generic;
using E = FenteVel.Entities;

namespace FenteVel.BusinessObject
{
    public class CarpoolingSearchParameter
    {
        public CarpoolingSearchParameter()
        {
            // Only Take gets a default, which is 50; Skip and SortDescriptor stay null until they
            // are set.
            Take = 50;
        }

        public Guid PersonId { get; set; }
        public Pantheon.Entities.SolutionType SolutionType { get; set; }
        public int? Skip { get; set; }
        public int? Take { get; set; }
        public System.Collections.Generic.IEnumerable<DaldeZo.Library.Sort.SortDescriptor> SortDescriptor { get; set; }
    }
}
