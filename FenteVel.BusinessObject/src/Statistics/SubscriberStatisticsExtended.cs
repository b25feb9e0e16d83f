using System;

using Apollon.BusinessObject;

using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.Entities;

using DaldeZo.Library.EnumTranslation;

namespace FenteVel.BusinessObject.Statistics
{
    /// <summary>
    /// SubscriberStatisticsExtended
    /// </summary>
    public class SubscriberStatisticsExtended : SubscriberStatistics
    {
        /// <summary>
        /// The PersonFullName
        /// </summary>
        public string PersonFullName { get; set; }

        /// <summary>
        /// The ParkingName
        /// </summary>
        public string ParkingName { get; set; }

        /// <summary>
        /// The ContractName
        /// </summary>
        public string ContractName { get; set; }

        /// <summary>
        /// The RegistrationDate
        /// </summary>
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// The PrincipalRole
        /// </summary>
        public PersonRoleType PrincipalRole { get; set; }

        /// <summary>
        /// The PrincipalRoleDisplay
        /// </summary>
        public string PrincipalRoleDisplay => PrincipalRole.GetDisplayName(typeof(PersonResource));
    }
}
