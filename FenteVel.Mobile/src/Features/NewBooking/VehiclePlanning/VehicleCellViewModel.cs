/*
 * Cell model for one vehicle in the planning view, turning its conflicting planning entries into
 * marker dates inside the searched window MinDate to MaxDate. Setting Conflicts recomputes
 * ExistingDates through RefreshExistingDates, so the two lists stay in step.
 */
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenteVel.Mobile.Features.NewBooking.VehiclePlanning
{
    public class VehicleCellViewModel : CellViewModelBase<BookingVehicle>
    {
        #region Attributes
        private List<ConflictViewModel> _conflicts;
        private List<DateTime> _existingDates;
        #endregion

        #region Props
        public List<ConflictViewModel> Conflicts
        {
            get => _conflicts;
            // The refresh runs only when Set returns true. If the list's contents are changed in
            // place, RefreshExistingDates must be called explicitly.
            set
            {
                if (this.Set(ref _conflicts, value))
                {
                    RefreshExistingDates();
                }
            }
        }

        public List<DateTime> ExistingDates
        {
            get => _existingDates;
            set => this.Set(ref _existingDates, value);
        }

        public DateTime MaxDate { get; }
        public DateTime MinDate { get; }
        #endregion

        #region Ctor
        public VehicleCellViewModel(
            BookingVehicle data,
            DateTime minDate,
            DateTime maxDate,
            List<ConflictViewModel> conflicts) : base(data, true)
        {
            MinDate = minDate;
            MaxDate = maxDate;
            // MinDate and MaxDate are set before Conflicts because the setter's refresh filters
            // and clamps against them; if Conflicts came first they would still be default.
            Conflicts = conflicts;
        }
        #endregion

        #region methods
        /// <summary>
        /// A null or empty list gives null, not an empty list. Each conflict overlapping the window
        /// yields one date: its range is clamped to the window and the midpoint is taken. Example:
        /// window 08:00–18:00 and a conflict 06:00–10:00 clamp to 08:00–10:00, giving 09:00.
        /// </summary>
        public void RefreshExistingDates()
        {
            if (Conflicts == null || Conflicts.Count == 0)
            {
                ExistingDates = null;
                return;
            }

            ExistingDates = Conflicts.Where(conflict => conflict.BookingPlanning.CalculatedDateBegin <= MaxDate && conflict.BookingPlanning.CalculatedDateEnd >= MinDate).Select(conflict =>
            {
                long startDate = (conflict.BookingPlanning.CalculatedDateBegin > MinDate ? conflict.BookingPlanning.CalculatedDateBegin : MinDate).ToBinary();
                long endDate = (conflict.BookingPlanning.CalculatedDateEnd < MaxDate ? conflict.BookingPlanning.CalculatedDateEnd : MaxDate).ToBinary();
                return DateTime.FromBinary(startDate + ((endDate - startDate) / 2));
            }).ToList();
        }
        #endregion
    }
}
