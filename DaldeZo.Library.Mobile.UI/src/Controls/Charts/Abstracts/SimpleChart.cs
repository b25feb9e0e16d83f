using DaldeZo.Library.Mobile.UI.Controls.Charts.Models;
using System.Collections.Generic;

namespace DaldeZo.Library.Mobile.UI.Controls.Charts.Abstracts
{
    /// <summary>
    /// Basic <see cref="Chart"/>, where you simply show some entries. No interaction, no actions.
    /// </summary>
    public abstract class SimpleChart : Chart
    {
        /// <summary>
        /// The data collection to be displayed.
        /// </summary>
        public IEnumerable<ChartEntry> Entries
        {
            // Reads the backing field directly, while the setter goes through UpdateEntries so the
            // base chart can react to the new data instead of having it swapped silently.
            get => entries;
            set => UpdateEntries(value);
        }
    }
}
