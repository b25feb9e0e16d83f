/*
 * A cell that holds a fixed meridiem designator string, received at construction and shown
 * unchanged as its title.
 */
using DaldeZo.Library.Mobile.NewViewModel;

#nullable enable

namespace FenteVel.Mobile.Common.DateTimePicker.TimePicker
{
    public class MeridiemDesignatorCellObservable : CellObservableBase, ITimeElementCellObservable
    {
        #region Constructors

        public MeridiemDesignatorCellObservable(string meridiemDesignator) : base()
        {
            TimeElementTitle = meridiemDesignator;
        }

        #endregion Constructors

        #region Properties

        public string TimeElementTitle { get; }

        #endregion Properties
    }
}
