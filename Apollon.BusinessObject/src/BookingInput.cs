/*
 * Holds booking input as plain auto-properties with no logic or validation. Beside the scalar
 * booking values, it carries lists of PassengerInput and JourneyStepInput. It does not derive from
 * the entity base class, so it has no CreateEntity or validation service.
 */
using Apollon.Entities;
using System;
using System.Collections.Generic;

namespace Apollon.BusinessObject
{
    public class BookingInput
    {
        public BookingInput()
        {
        }

        public Guid BookingId { get; set; }
        public string BookingCode { get; set; }
        public Guid PersonID { get; set; }
        public Guid CreationPersonId { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime TheoreticalStart { get; set; }
        public DateTime TheoreticalEnd { get; set; }
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public BookingType Mode { get; set; }
        public bool Pro { get; set; }
        public bool Atypical { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Distance is a nullable int and Price a nullable decimal, so either can be absent,
        /// whereas EstimatedDistance, a plain int, always has a value and defaults to zero.
        /// </summary>
        public int? Distance { get; set; }
        public int EstimatedDistance { get; set; }
        public decimal? Price { get; set; }
        public bool? NoShow { get; set; }
        public int Status { get; set; }
        public int LatenessPenalty { get; set; }
        public int FilledSeats { get; set; }
        public int? SubscriberLORMEVEXLocationID { get; set; }
        public bool ContStaff { get; set; }
        public int? EcoDrivingScore { get; set; }
        public int? EcoDrivingAcceleration { get; set; }
        public int? EcoDrivingBrake { get; set; }
        public int? EcoDrivingTurningRadius { get; set; }
        public int? EcoDrivingStop { get; set; }
        public int? EcoDrivingMove { get; set; }
        public int? PercentageOfUsedFuel { get; set; }
        public int? DestinationLocationId { get; set; }
        public bool IsCarpooling { get; set; }
        public int? CarpoolingDetourToleranceValue { get; set; }
        public DateTime? ReturnDate { get; set; }
        public DateTime? TheoreticalEndDateOutboundLocal { get; set; }
        public short CarSharingMode { get; set; }
        public int PassengerCountOutbound { get; set; }
        public int PassengerCountReturn { get; set; }
        /// <summary>
        /// Passengers and JourneySteps start as null, since neither the constructor nor an
        /// initializer creates the lists; readers must handle null as well as an empty list.
        /// </summary>
        public List<PassengerInput> Passengers { get; set; }
        public List<JourneyStepInput> JourneySteps { get; set; }
        public int? CancellationReason { get; set; }
        public Guid RateTypeId { get; set; }
        public bool NeedsAnUpdate { get; set; }
        public bool IsConnected { get; set; }
    }
}
