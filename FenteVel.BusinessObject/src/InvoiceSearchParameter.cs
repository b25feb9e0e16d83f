/*
 * Holds the filter, paging and sort values for an invoice search; the nullable members may stay
 * unset, while the dates and Type are always present, at their defaults if never assigned.
 */
using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    public class InvoiceSearchParameter
    {
        public InvoiceSearchParameter() { }
        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }

        public short Type { get; set; }

        public string InvoiceNumber { get; set; }

        public Guid? OrganizationId { get; set; }

        public bool? IsDued { get; set; }

        public int? Skip { get; set; }

        public int? Take { get; set; }

        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }

        public bool SearchFromTransactionDates { get; set; }
    }
}
