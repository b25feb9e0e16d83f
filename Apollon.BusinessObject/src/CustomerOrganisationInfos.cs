/*
 * Pairs PanthonCustomerId with an OrganisationId Guid and a CountKPI integer, with no logic.
 */
using System;

namespace Apollon.BusinessObject
{
    public class CustomerOrganisationInfos
    {
        public CustomerOrganisationInfos()
        {
        }

        public int PanthonCustomerId { get; set; }
        public Guid OrganisationId { get; set; }
        public int CountKPI { get; set; }
    }
}
