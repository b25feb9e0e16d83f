/*
 * Returns the organization pro contract types whose numeric value is 4 or less, as a new list
 * ordered by value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenteVel.Entities
{
    public static class OrganizationProContractTypeEnumExtensions
    {
        public static IList<OrganizationProContractType> GetProContractTypes()
        {
            return Enum.GetValues(typeof(OrganizationProContractType)).Cast<OrganizationProContractType>().Where(obj => (byte)obj <= 4).ToList();
        }
    }
}
