using DaldeZo.Library.Mobile.NewViewModel;
using System;
using System.Windows.Input;

namespace FenteVel.Mobile.Common.Itinerary
{
    /// <summary>
    /// Class representing the cell observable to identify the step on the itinerary
    /// </summary>
    public class ItineraryStepCellObservable : CellObservableBase
    {
        #region Constructor

        /// <summary>
        /// ItineraryStepCellObservable constructor
        /// </summary>
        /// <param name="description">
        /// <see cref="Description"/>
        /// </param>
        /// <param name="dateTime">
        /// <see cref="DateTime"/>
        /// </param>
        /// <param name="isFirst">
        /// <see cref="IsFirst"/>
        /// </param>
        /// <param name="isLast">
        /// <see cref="IsLast"/>
        /// </param>
        /// <param name="isNotConfirmed">
        /// <see cref="IsNotConfirmed"/>
        /// </param>
        /// <param name="tapOnNotConfirmedInfoCommand">
        /// <see cref="TapOnNotConfirmedInfoCommand"/>
        /// </param>
        public ItineraryStepCellObservable(string description, DateTime dateTime, bool isFirst = false, bool isLast = false, bool isNotConfirmed = false, ICommand tapOnNotConfirmedInfoCommand = null)
        {
            Description = description;
            // Formatted once with the current culture's general short pattern, for example
            // 3/14/2025 2:05 PM under en-US, so later culture changes do not reformat existing
            // rows.
            DateTime = dateTime.ToString("g");
            IsFirst = isFirst;
            IsLast = isLast;
            IsNotConfirmed = isNotConfirmed;
            TapOnNotConfirmedInfoCommand = tapOnNotConfirmedInfoCommand;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the date and time of this step
        /// </summary>
        public string DateTime { get; }

        /// <summary>
        /// Gets the description for this step
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Gets if is the first step on the itinerary
        /// </summary>
        public bool IsFirst { get; }

        /// <summary>
        /// Gets if is the last step on the itinerary
        /// </summary>
        public bool IsLast { get; }

        /// <summary>
        /// Gets or sets if description data is pending to arrive to show skeleton
        /// </summary>
        public bool IsNotConfirmed { get; set; }

        /// <summary>
        /// Gets command to show info about it-s pending to arrive
        /// </summary>
        public ICommand TapOnNotConfirmedInfoCommand { get; }
        #endregion

    }
}
