/*
 * Shared state for vehicle door opening screens: the current vehicle, a button-enabled flag, the
 * two door-state labels, and a command that runs the subclass's OpenCloseActionAsync. Properties
 * such as IsDoorLocked, OpenCloseVehicleSelectedItem and LastCommunicationDateLocal have no
 * backing field, so the Vehicle and IsButtonEnabled setters raise their change notifications by
 * hand. Subclasses supply IsDoorLocked and the open/close action.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Bookings.Resources;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.VehicleOpening
{
    public abstract partial class OpeningViewModelBase : ViewModelBase
    {
        #region Fields

        private bool _isButtonEnabled;
        private ObservableCollection<string> _openCloseTypes;
        private VehicleBase _vehicle;

        #endregion

        #region Properties

        public bool IsButtonEnabled
        {
            get => _isButtonEnabled;
            // Assigns the field directly and then notifies HasOpenCloseAction and IsDoorLocked, so
            // bindings re-read them after the flag changes.
            set
            {
                _isButtonEnabled = value;
                RaisePropertyChanged(nameof(HasOpenCloseAction));
                RaisePropertyChanged(nameof(IsDoorLocked));
            }
        }

        /// <summary>
        /// Rebuilds the timestamp with Kind Utc, dropping milliseconds, and then converts it to
        /// local time. For example, 08:30:15.700 read as UTC becomes 10:30:15 in a UTC+2 zone. A
        /// null vehicle or a null date yields null.
        /// </summary>
        public DateTime? LastCommunicationDateLocal => _vehicle?.LastCommunicationDate is DateTime communicationDate
                                                                   ? new DateTime(communicationDate.Year, communicationDate.Month,
                                                                                  communicationDate.Day, communicationDate.Hour,
                                                                                  communicationDate.Minute, communicationDate.Second,
                                                                                  DateTimeKind.Utc).ToLocalTime()
                                                                   : null;

        public ObservableCollection<string> OpenCloseTypes
        {
            get => _openCloseTypes;
            set => Set(ref _openCloseTypes, value);
        }

        public ICommand OpenCloseVehicleCommand { get; }

        /// <summary>
        /// Picks the one of the two OpenCloseTypes labels that matches IsDoorLocked, so a picker
        /// bound to that list shows the current state.
        /// </summary>
        public string OpenCloseVehicleSelectedItem => IsDoorLocked ? BookingsResources.VehicleDoorsClosed : BookingsResources.VehicleDoorsOpened;

        protected VehicleBase Vehicle
        {
            get => _vehicle;
            // Each property derived from the vehicle is notified here because none of them is
            // stored; any new Vehicle-derived property needs its own notification added here.
            set
            {
                _vehicle = value;
                RaisePropertyChanged(nameof(HasOpenCloseAction));
                RaisePropertyChanged(nameof(CanOpenCloseVehicleDoors));
                RaisePropertyChanged(nameof(IsDoorLocked));
                RaisePropertyChanged(nameof(OpenCloseVehicleSelectedItem));
                RaisePropertyChanged(nameof(LastCommunicationDateLocal));
            }
        }

        #endregion

        public abstract bool IsDoorLocked { get; }

        protected OpeningViewModelBase()
        {
            OpenCloseTypes = new ObservableCollection<string> { BookingsResources.VehicleDoorsClosed, BookingsResources.VehicleDoorsOpened };
            OpenCloseVehicleCommand = CommandFactory.CreateCommand(OpenCloseActionAsync, CommandMode.Wait);
        }

        public abstract Task OpenCloseActionAsync();
    }
}
