/*
 * Plain data holder: the old and new organization ids plus the new organization name, with no
 * logic.
 */
using System;

namespace ENvoice.BusinessObject
{
    public class InvoiceUpdateOrganizationParameter
    {
        public Guid OldOrganizationId { get; set; }
        public Guid NewOrganizationId { get; set; }
        public string NewOrganizationName { get; set; }
    }
}
