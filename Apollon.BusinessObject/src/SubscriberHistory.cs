/*
 * Pairs a subscriber's LastestLocation, organisation and customer id with an EventHistory list of
 * SubscriberInput records.
 */
using System;
using System.Collections.Generic;

namespace Apollon.BusinessObject
{
    public class SubscriberHistory
    {
        public SubscriberHistory()
        { }
        public Guid SubscriberId { get; set; }
        public int LastestLocation { get; set; }
        public Guid OrganisationId { get; set; }
        public short PantheonCustomerId { get; set; }

        public List<SubscriberInput> EventHistory { get; set; }
    }
}
