/*
 * Holds the filters, paging and sorting for a person search. Nullable members mean "no filter"
 * while null. The constructor starts ListRoleType empty and Take at 50, so one page holds 50
 * results unless changed. ExcludedRole and SortDescriptor start null.
 */
using FenteVel.Entities;
using DaldeZo.Library.Sort;
using Pantheon.Entities;
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{

    public class PersonSearchParameter
    {
        /// <summary>
        /// Skip stays null, so a fresh parameter starts at the first page of 50.
        /// </summary>
        public PersonSearchParameter()
        {
            ListRoleType = new List<PersonRoleType>();
            Take = 50;
        }
        public bool? EnableTicketEmails { get; set; }
        public bool? EnableVehicleEmails { get; set; }
        public bool? EnableManagementEmails { get; set; }
        public bool? EnableBookingEmails { get; set; }
        public bool? HasVehicle { get; set; }
        public Guid? DefaultParking { get; set; }
        public Guid? DefaultContract { get; set; }
        public Guid? OrganisationId { get; set; }
        public Guid? ManagedOrganisationId { get; set; }
        public Guid? ParkingId { get; set; }
        public string SearchValue { get; set; }
        public PersonRegistrationStatus? RegistrationStatus { get; set; }
        public List<PersonRoleType> ListRoleType { get; set; }
        /// <summary>
        /// This member is not nullable, so it always holds a value, which is the enum default
        /// unless set.
        /// </summary>
        public SolutionType SolutionType { get; set; }
        public int? Skip { get; set; }
        public int? Take { get; set; }
        public bool? SubscribersOnly { get; set; }
        public bool ExcludeAdministrators { get; set; }
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
        public bool? IsBookingAssistant { get; set; }
        public Guid? PersonId { get; set; }
        public bool IncludeLastConnectionDate { get; set; }
        public List<PersonRoleType> ExcludedRole { get; set; }
        public bool? AccountConfirmed { get; set; }
    }
}
