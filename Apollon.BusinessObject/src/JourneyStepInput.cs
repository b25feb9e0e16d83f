/*
 * Plain settable carrier for a step number, location id, outbound date and optional return date,
 * with no validation or change handling.
 */
using System;

namespace Apollon.BusinessObject
{
    public class JourneyStepInput
    {
        public JourneyStepInput()
        {
        }

        public short Step
        {
            get; set;
        }

        public int LormevexLocationId
        {
            get; set;
        }

        public DateTime OutboundDate
        {
            get; set;
        }

        public DateTime? ReturnDate
        {
            get; set;
        }
    }
}
