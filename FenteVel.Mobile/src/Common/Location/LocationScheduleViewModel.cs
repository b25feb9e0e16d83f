/*
 * Turns a location schedule into a ready-made opening-hours label, computed once in the
 * constructor and exposed alongside the schedule itself.
 */
using System;
using FenteVel.Mobile.Features.Bookings.Resources;
using LORMEVEX.BusinessObject;

namespace FenteVel.Mobile.Common.Location
{
    public record LocationScheduleViewModel
    {
        private readonly LocationSchedule locationSchedule;
        private readonly string openingHours;

        public LocationScheduleViewModel(LocationSchedule locationSchedule)
        {
            this.locationSchedule = locationSchedule;

            string openingHoursTemplate =
                BookingsResources.LocationDescriptionPopup_OpeningHour;

            // OpeningHour and ClosingHour count minutes after midnight and must both have values,
            // or .Value throws; 510 becomes 8:30 AM under en-US formatting.
            string openingHour =
                DateTime.Today
                    .AddMinutes(locationSchedule.OpeningHour!.Value)
                    .ToShortTimeString();

            string closingHour =
                DateTime.Today
                    .AddMinutes(locationSchedule.ClosingHour!.Value)
                    .ToShortTimeString();

            // The template receives the opening time as argument 0 and the closing time as
            // argument 1.
            this.openingHours
                = string.Format(openingHoursTemplate, openingHour, closingHour);
        }

        public LocationSchedule LocationSchedule
        {
            get { return this.locationSchedule; }
        }

        public string OpeningHours
        {
            get { return this.openingHours; }
        }
    }
}
