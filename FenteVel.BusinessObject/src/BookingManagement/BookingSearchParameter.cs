/*
 * Holds the criteria for a booking search: a date range switched by CheckDate, optional filters on
 * the booking and its related records, flags for cancelled and planning results, paging through
 * Skip and Take, sort descriptors and a link. Every filter after the dates is nullable, so unset
 * criteria stay null. Skip and Take default to 0 and the dates to DateTime.MinValue.
 */
using FenteVel.BusinessObject.Link;
using FenteVel.Entities;
using DaldeZo.Library.Sort;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingSearchParameter
    {
        public BookingSearchParameter()
        {
        }

        public bool CheckDate { get; set; }
        public DateTime DateBegin { get; set; }

        public DateTime DateEnd { get; set; }

        public string? Code { get; set; }

        public BookingStatus? Status { get; set; }

        public Guid? ContractId { get; set; }

        public Guid? PersonId { get; set; }

        public List<Guid>? ParkingIds { get; set; }

        public Guid? VehicleId { get; set; }

        public Guid? RateTypeId { get; set; }

        public Guid? OrganizationId { get; set; }

        public bool? ProfessionalContractPackage { get; set; }

        public BookingType? BookingType { get; set; }

        public List<BookingType>? BookingTypes { get; set; }

        public int Skip { get; set; }

        public int Take { get; set; }

        public bool? WithoutCancelled { get; set; }

        public bool? IsForPlanning { get; set; }

        public IEnumerable<SortDescriptor>? SortDescriptor { get; set; }

        public Link<Booking>? Link { get; set; }
    }
}
