/*
 * Gathers per-person values that a PersonEntity does not hold directly, such as names of the
 * preferred parking, contract and actors, connection details, badges, driver licenses, managed
 * organizations and role. Every member is a plain settable property with no defaults, so lists
 * start out null.
 */
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{

    public class PersonExportParameter
    {
        public PersonExportParameter() { }
        public string PreferredParkingName { get; set; }

        public string PreferredContractName { get; set; }

        public string PreferredContractOrganization { get; set; }

        public DateTime? LastConnectionDate { get; set; }

        public List<Entities.PersonConnectionDeviceType> ConnectionDeviceTypes { get; set; }

        public string CreatedByName { get; set; }

        public string UpdatedByName { get; set; }

        /// <summary>
        /// These two separate flags describe which mobile platforms the person has connected from.
        /// </summary>
        public bool AndroidConnection { get; set; }

        public bool IOSConnection { get; set; }

        public string Language { get; set; }

        public List<string> Badges { get; set; }

        public List<PersonDriverLicense> DriverLicenses { get; set; }

        public List<string> ManagedOrganization { get; set; }

        public string Country { get; set; } 

        public string DriverLicenseCountry { get; set; }

        public string Role { get; set; }
    }
}
