using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FenteVel.Entities;
using DaldeZo.Library.Sort;

namespace FenteVel.BusinessObject.BookingManagement
{
    /// <summary>
    /// Parameters for research a recurrence
    /// </summary>
    public class RecurrenceSearchParameter
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public RecurrenceSearchParameter()
        {
        }

        /// <summary>
        /// Recurrence type to find.
        /// </summary>
        public RecurrenceType? Type { get; set; }

        /// <summary>
        /// Person data to find
        /// </summary>
        public Guid? PersonId { get; set; }

        /// <summary>
        /// Parking data to find.
        /// </summary>
        public Guid? ParkingId { get; set; }

        /// <summary>
        /// Vehicle data to find.
        /// </summary>
        public Guid? VehicleId { get; set; }

        /// <summary>
        /// Organization data to find.
        /// </summary>
        public Guid? OrganizationId { get; set; }

        /// <summary>
        /// Indicates that the recurrence is active or not
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Number of items to be ignored in the researched recurrences list.
        /// </summary>
        public int Skip { get; set; }

        /// <summary>
        /// Maximum number of registrations to be returned in the researched recurrences list
        /// </summary>
        public int Take { get; set; }

        /// <summary>
        /// Sort information
        /// </summary>
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
    }
}
