/*
 * Describes one occurrence period by its start and end dates, with an optional overlap type where
 * null means none was set.
 */
using System;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class OccurenceParameter
    {
        public System.DateTime StartDate { get; set; }
        
        public System.DateTime EndDate { get; set; }
        
        public OverlapType? OverlapType {get;set;}
    }
}
