/*
 * Turns an eco-driving score into chart entries, one per criterion, in the fixed order
 * acceleration, braking, turning radius and stop. Each score is narrowed to float for ChartEntry.
 */
using System.Collections.Generic;
using System.Globalization;
using FenteVel.Mobile.Features.Bookings.PreviousBookings.EcoDriving;
using DaldeZo.Library.Mobile.UI.Controls.Charts.Models;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// One gauge entry per eco-driving criterion: acceleration, braking, turns and stops.
    /// </summary>
    public class EcoDrivingScoreToChartEntriesConverter : ConverterBase<EcoDrivingScore, IEnumerable<ChartEntry>>
    {
        protected override IEnumerable<ChartEntry> Convert(EcoDrivingScore value, object parameter, CultureInfo culture)
        {
            // A null score gives null, not an empty collection.
            if (value == null)
            {
                return null;
            }

            return new[]
            {
                new ChartEntry((float)value.AccelerationScore),
                new ChartEntry((float)value.BrakeScore),
                new ChartEntry((float)value.TurningRadiusScore),
                new ChartEntry((float)value.StopScore)
            };
        }
    }
}
