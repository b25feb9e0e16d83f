/*
 * Carries filters for querying history events by person, contract, vehicle, booking, included or
 * excluded event types and date range, plus paging.
 */
using FenteVel.Entities;
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    public class HistoryEventSearchParameter
    {
        public HistoryEventSearchParameter()
        {
            // Page size defaults to 50 while Skip starts at 0, so a fresh parameter asks for the
            // first 50 events.
            this.Take = 50;
        }

        public Guid? PersonId { get; set; }

        public Guid? ContractId { get; set; }

        public Guid? VehicleId { get; set; }

        public Guid? BookingId { get; set; }

        public List<HistoryEventType> ListHistoryEventTypeToExclude { get; set; }

        public List<HistoryEventType> ListHistoryEventTypeToInclude { get; set; }

        public DateTime? DateBegin { get; set; }

        public DateTime? DateEnd { get; set; }

        public int Skip { get; set; }

        public int Take { get; set; }
    }
}
