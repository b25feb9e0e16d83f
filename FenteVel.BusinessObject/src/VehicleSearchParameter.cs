/*
 * Carries the filter, paging and sorting criteria for a vehicle search as a plain settable object
 * with no logic of its own. Its nullable properties let a caller leave a criterion unset instead
 * of forcing it to false or zero. Skip and Take together give the page window.
 */
using FenteVel.BusinessObject.Link;
using TalraLor.Entities;
using DaldeZo.Library.Sort;
using Pantheon.Entities;
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    public class VehicleSearchParameter
    {
        #region Property
        /// <summary>
        /// Starts as true, unlike the nullable filters below, which start as null.
        /// </summary>
        public bool WithPicture { get; set; } = true;
        #endregion

        #region Constructors

        public VehicleSearchParameter()
        {
        }
        #endregion

        #region Get/Set
        public string SearchValue { get; set; }
        public bool? Active { get; set; }
        public bool? IsOutOfFleet { get; set; }
        public List<Guid> ListVehicleIds { get; set; }
        public List<Guid> ListParkingIds { get; set; }
        public Guid? OrganizationId { get; set; }
        public SolutionType SolutionType { get; set; }
        /// <summary>
        /// Skip and Take are 0 unless a caller sets them.
        /// </summary>
        public int Skip { get; set; }
        public int Take { get; set; }
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
        public int? PersonModeStatus { get; set; }
        public Guid? RateCategoryId { get; set; }
        public Guid? ContractId { get; set; }
        public int? VehicleBrandId { get; set; }
        public int? VehicleModelId { get; set; }
        public bool? Immobilizer { get; set; }
        public HousingTypeEntityEnum? HousingType { get; set; }

        public Link<VehicleBase> Link { get; set; }
        #endregion
    }
}
