/*
 * Base for a time-part carousel: subclasses fill TimeElements and map a time to one of them, while
 * the base holds the selected cell. Selection can be set with or without a change notification,
 * and the notification can be raised separately. This lets a parent set several carousels before
 * any listener reacts.
 */
using System;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.DateTimePicker.TimePicker
{
    public abstract class TimeElementCarouselViewModel : ViewModelBase
    {
        public bool Loop { get; protected set; } = true;

        protected TimeElementCarouselViewModel() : base(DaldeZo.Library.Mobile.Command.CommandMode.Enabled,
            DaldeZo.Library.Mobile.Command.CommandMode.Enabled, true)
        {
        }

        private ITimeElementCellObservable _selectedTimeElement;

        public ITimeElementCellObservable SelectedTimeElement
        {
            get => _selectedTimeElement;
            set => SetProperty(ref _selectedTimeElement, value);
        }

        protected abstract ITimeElementCellObservable GetSelectedTimeElementCell(TimeSpan time);

        public void RaiseSelectedTimeElementPropertyChanged()
        {
            OnPropertyChanged(nameof(SelectedTimeElement));
        }

        public void SetSelectedTimeElement(TimeSpan newTime)
        {
            SelectedTimeElement = GetSelectedTimeElementCell(newTime);
        }

        /// <summary>
        /// Writes the field directly, so no PropertyChanged fires until
        /// RaiseSelectedTimeElementPropertyChanged is called.
        /// </summary>
        public void SetSelectedTimeElementWithoutNotification(TimeSpan newTime)
        {
            _selectedTimeElement = GetSelectedTimeElementCell(newTime);
        }

        private ITimeElementCellObservable[] _timeElements;

        public ITimeElementCellObservable[] TimeElements
        {
            get => _timeElements;
            protected set => SetProperty(ref _timeElements, value);
        }
    }

    public abstract class TimeElementCarouselViewModel<TTimeElementCellObservable> : TimeElementCarouselViewModel
    where TTimeElementCellObservable : class, ITimeElementCellObservable
    {
        /// <summary>
        /// Null when nothing is selected or when the selected cell is of another type.
        /// </summary>
        public TTimeElementCellObservable SelectedTypedTimeElement => SelectedTimeElement as TTimeElementCellObservable;
    }
}
