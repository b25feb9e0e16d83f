/*
 * Plain holder of search criteria, paging values and sort descriptors, with no logic of its own.
 */
using FenteVel.Entities;
using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    public class AnomalySearchParameter
    {
        public AnomalySearchParameter()
        {
        }

        public Guid? VehicleId { get; set; }

        public string SearchValue { get; set; }

        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        public string RegistrationNumber { get; set; }

        public List<AnomalyLocalization> AnomalyLocalizations { get; set; }

        public List<AnomalyState> AnomalyStates { get; set; }

        /// <summary>
        /// WithPicture is a non-nullable bool, so it defaults to false when unset. The other
        /// criteria are nullable or reference types and default to null.
        /// </summary>
        public bool WithPicture { get; set; }

        public int? Skip { get; set; }

        public int? Take { get; set; }

        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }

        public Guid? OrganizationId { get; set; }

        public Guid? ParkingId { get; set; }
    }
}
