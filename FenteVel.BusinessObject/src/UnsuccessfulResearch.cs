/*
 * Plain record of search criteria: an optional date range, parking, contract, person, rate
 * category and type, estimated kilometres, trunk capacity, destination and seat count, all
 * nullable so any may be left unset.
 */
using FenteVel.Entities;
using System;

namespace FenteVel.BusinessObject
{
    public class UnsuccessfulResearch
    {
        public UnsuccessfulResearch()
        {
        }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public Guid? ParkingId { get; set; }

        public Guid? ContractId { get; set; }

        public Guid? PersonId { get; set; }

        public Guid? RateCategoryId { get; set; }

        public Guid? RateTypeId { get; set; }

        public int? EstimatedKilometers { get; set; }

        public VehicleTrunkCapacity? TrunkCapacity { get; set; }

        public int? DestinationLocation { get; set; }

        public byte? Seats { get; set; }
    }
}
