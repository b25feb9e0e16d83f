/*
 * Plain data holder pairing a location id and a date with a decimal fine; the parameterless
 * constructor leaves them at zero and DateTime.MinValue.
 */
using System;
using System.Text.Json.Serialization;

namespace Apollon.BusinessObject
{
    public class FineInput
    {
        public FineInput()
        {

        }

        public FineInput(int lormevexLocationId, DateTime date, decimal fine)
        {
            this.LormevexLocationId = lormevexLocationId;
            this.Date = date;
            this.Fine = fine;
        }

        public int LormevexLocationId { get; set; }

        public DateTime Date { get; set; }

        public decimal Fine { get; set; }


    }
}
