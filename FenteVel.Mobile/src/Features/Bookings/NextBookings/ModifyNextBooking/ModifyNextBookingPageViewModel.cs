/*
 * Drives the page for changing an upcoming booking's dates, estimated kilometers and carpooling
 * flag, with contract and rate type fixed to the booking's own. Edits go through an
 * EditorManager<Booking> taken from BookingsManager. The date and return-date picker pages receive
 * that same editor, so their changes show up here when UpdateAsync re-raises the date properties.
 * Next checks the dates with the server and records the vehicle price on the editor. A carpooling
 * booking then moves to the return-date page, which saves it; any other booking is saved here
 * after a price check and leads to the success page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using FenteVel.Mobile.Features.NewBooking;
using FenteVel.Mobile.Features.NewBooking.NewBookingCalendarTimePicker;
using FenteVel.Mobile.Features.NewBooking.NewBookingReturnDate;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Bookings.NextBookings.ModifyNextBooking
{
    public class ModifyNextBookingPageViewModel : DaldeZo.Library.Mobile.ViewModel.PageViewModelBase
    {
        public ModifyNextBookingPageViewModel(INavigationViewService navigationViewService,
            IDialogViewService dialogViewService,
            BookingsManager bookingsManager,
            ICustomerManager customerManager,
            Booking booking) : base(CommandMode.AlwaysEnabled, CommandMode.Default, true)
        {
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;
            _bookingsManager = bookingsManager;
            _customerManager = customerManager;

            // Back and Close both just pop the current page without saving, leaving the pending
            // edits unsubmitted.
            BackCommand = CommandFactory.CreateCommand(() => _navigationViewService.PopAnyAsync(), CommandMode.ByDefaultEnabled, true);
            CloseCommand = CommandFactory.CreateCommand(() => _navigationViewService.PopAnyAsync(), CommandMode.ByDefaultEnabled, true);

            SelectDateCommand = CommandFactory.CreateCommand<DateSelectionType>(SelectDateAsync, CommandMode.ByDefaultEnabled, true);

            // Toggling carpooling re-checks the booking's dates with the server immediately,
            // before Next.
            CarpoolingOptionSwitchedCommand = CommandFactory.CreateCommand(BookingUpdateCheckDate, CommandMode.ByDefaultEnabled, true);

            NextCommand = CommandFactory.CreateCommand(NextAsync);

            ContractType = new()
            {
                NewBookingResources.NewBookingForm_Professional,
                NewBookingResources.NewBookingForm_Personal
            };

            // The editor must exist before InitializeOnceInCycle, which reads its EditedObject.
            _bookingEditor = _bookingsManager.GetEditorManagerForBooking(booking);

            // Runs after ContractType is filled, because initialization picks ContractType[0] or
            // [1] to select the contract type.
            InitializeOnceInCycle();
        }

        public bool CanSwitchCarpoolingOption { get; set; }

        public bool CanUpdateCarpoolingBooking { get; set; }

        public ICommand CarpoolingOptionSwitchedCommand { get; }

        public ObservableCollection<ContractBase> Contracts
        {
            get => _contracts;
            set => this.Set(ref _contracts, value);
        }

        public ObservableCollection<string> ContractType
        {
            get => _contractTypes;
            set => this.Set(ref _contractTypes, value);
        }

        /// <summary>
        /// Reads and writes go through the editor, so a changed value is held as a pending
        /// modification on _bookingEditor; IsNextButtonEnabled is re-raised only when
        /// SetAndEditProperty returns true.
        /// </summary>
        public int EstimatedKilometers
        {
            get => _bookingEditor.GetEditedProperty(ref _estimatedKilometers);
            set
            {
                if (_bookingEditor.SetAndEditProperty(this, ref _estimatedKilometers, value))
                {
                    RaisePropertyChanged(nameof(IsNextButtonEnabled));
                }
            }
        }

        public bool IsCarpooling
        {
            get => _bookingEditor.GetEditedProperty(ref _isCarpooling);
            set
            {
                if (_bookingEditor.SetAndEditProperty(this, ref _isCarpooling, value))
                {
                    RaisePropertyChanged(nameof(IsNextButtonEnabled));
                }
            }
        }

        public bool IsContractTypeEnabled
        {
            get => _isContractTypeEnabled;
            set => this.Set(ref _isContractTypeEnabled, value);
        }

        public bool IsModifyingBooking
        {
            get => _isModifyingBooking;
            set => this.Set(ref _isModifyingBooking, value);
        }

        /// <summary>
        /// The &amp;&amp; terms group before ||, so a carpooling edit alone enables Next. Otherwise
        /// it needs the app not busy, a contract and rate type selected, pending edits, and either
        /// a Loaned or ReSellingRecurrence booking or more than zero kilometers. For example, a
        /// Loaned booking with 0 km and a changed start date enables it.
        /// </summary>
        public bool IsNextButtonEnabled => AppCommonActivityViewModel.Current.IsNotBusy &&
                                           SelectedContract != null &&
                                           SelectedRateType != null &&
                                           _bookingEditor.HasPendingModifications &&
                                           (_existingBooking.Type == BookingType.Loaned ||
                                            _existingBooking.Type == BookingType.ReSellingRecurrence || 
                                            EstimatedKilometers > 0) ||
                                           IsCarpooling;

        public ICommand NextCommand { get; }

        public ObservableCollection<RateType> RateTypes
        {
            get => _rateTypes;
            set => this.Set(ref _rateTypes, value);
        }

        public DateTime? ReturnDate
        {
            get => _returnDate;
            set
            {
                this.Set(ref _returnDate, value);
                RaisePropertyChanged(nameof(ReturnDate));
            }
        }

        public ICommand SelectDateCommand { get; }

        /// <summary>
        /// Setting an unchanged or null contract does nothing more. A real change lists only the
        /// existing booking's rate type and selects it, so the user cannot pick another rate.
        /// </summary>
        public ContractBase? SelectedContract
        {
            get => _selectedContract;
            set
            {
                if (!this.Set(ref _selectedContract, value))
                {
                    return;
                }

                if (value == null)
                {
                    return;
                }

                RateTypes = new()
                {
                    _existingBooking.RateType
                };

                SelectedRateType = RateTypes[0];
            }
        }

        /// <summary>
        /// A changed contract type rebuilds Contracts from the booking's own contract. It then
        /// selects it, which cascades into SelectedContract and the rate type.
        /// </summary>
        public string? SelectedContractType
        {
            get => _selectedContractType;
            set
            {
                if (!this.Set(ref _selectedContractType, value))
                {
                    return;
                }

                Contracts = new()
                {
                    _existingBooking.Contract
                };

                if (Contracts.Count > 0)
                {
                    SelectedContract = Contracts[0];
                }
                else
                {
                    RateTypes = null;

                    RaisePropertyChanged(nameof(IsNextButtonEnabled));
                }
            }
        }

        public RateType SelectedRateType
        {
            get => _selectedRateType;
            set => this.Set(ref _selectedRateType, value);
        }

        public DateTime TheoreticalEndDateLocal
        {
            // When nothing has been edited yet, the getter is given the booking's expected
            // theoretical end date.
            get => _bookingEditor.GetEditedProperty(ref _theoreticalEndDateLocal, _existingBooking.ExpectedTheoreticalEndDateLocal);
            set
            {
                if (_bookingEditor.SetAndEditProperty(this, ref _theoreticalEndDateLocal, value))
                {
                    RaisePropertyChanged(nameof(IsNextButtonEnabled));
                }
            }
        }

        public DateTime TheoreticalStartDateLocal
        {
            get => _bookingEditor.GetEditedProperty(ref _theoreticalStartDateLocal, _existingBooking.ExpectedTheoreticalStartDateLocal);
            set
            {
                if (_bookingEditor.SetAndEditProperty(this, ref _theoreticalStartDateLocal, value))
                {
                    RaisePropertyChanged(nameof(IsNextButtonEnabled));
                }
            }
        }

        /// <summary>
        /// Reads the booking from the editor. It derives the two carpooling flags and selects the
        /// contract type from the booking's Professional flag. It seeds the return date and sets
        /// the picker range.
        /// </summary>
        protected sealed override void InitializeOnceInCycle()
        {
            _existingBooking = _bookingEditor.EditedObject;

            CanUpdateCarpoolingBooking = _existingBooking.Contract.AllowsCarpoolingBooking() && _existingBooking.IsCarpooling;
            // All returns true on an empty list, so carpooling can be switched when there are no
            // passengers or every passenger is Accepted or Cancelled.
            CanSwitchCarpoolingOption = _existingBooking.Passengers == null || _existingBooking.Passengers.All(p => p.Status is PassengerStatus.Accepted or PassengerStatus.Cancelled);

            SelectedContractType = _existingBooking.Contract.Professional ? ContractType[0] : ContractType[1];
            // Assigned to the backing field, not the property, so no change notification is raised
            // during construction.
            _returnDate = _existingBooking.ReturnDate;

            // Picker bounds run from now to two years ahead, for example a range ending two years
            // later when opened now. A date check may later raise the minimum to its NotBefore.
            _minimumDateTime = DateTime.Now;
            _maximumDate = _minimumDateTime.AddYears(2);
        }

        /// <summary>
        /// The picker pages edit the shared editor directly, so re-raising these three properties
        /// makes the bindings re-read them from the editor.
        /// </summary>
        protected override Task UpdateAsync()
        {
            RaisePropertyChanged(nameof(TheoreticalStartDateLocal));
            RaisePropertyChanged(nameof(TheoreticalEndDateLocal));
            RaisePropertyChanged(nameof(ReturnDate));

            return Task.CompletedTask;
        }

        /// <summary>
        /// Sends the current edited values to the server check. If the check throws, all five
        /// edited fields are reset to the booking's values and the exception is rethrown. On a
        /// non-null result, the picker minimum moves to NotBefore and the start and end dates are
        /// replaced by the server's dates passed through RoundUp.
        /// </summary>
        private async Task BookingUpdateCheckDate()
        {
            BookingUpdateParameter? bookingUpdateParameter;

            try
            {
                bookingUpdateParameter = await _bookingsManager.CheckDateForBookingAsync(_bookingEditor.EditedObject, new()
                {
                    Booking = _existingBooking.Id,
                    TheoreticalStartDate = TheoreticalStartDateLocal,
                    TheoreticalEndDate = TheoreticalEndDateLocal,
                    EstimatedKilometers = EstimatedKilometers,
                    ReturnDate = ReturnDate,
                    IsCarpooling = IsCarpooling
                });
            }
            catch (Exception)
            {
                TheoreticalStartDateLocal = _existingBooking.TheoreticalStartDateLocal;
                TheoreticalEndDateLocal = _existingBooking.TheoreticalEndDateLocal;
                ReturnDate = _existingBooking.ReturnDate;
                EstimatedKilometers = _existingBooking.EstimatedKilometers;
                IsCarpooling = _existingBooking.IsCarpooling;

                throw;
            }

            if (bookingUpdateParameter != null)
            {
                _minimumDateTime = bookingUpdateParameter.NotBefore;
                TheoreticalStartDateLocal = bookingUpdateParameter.TheoreticalStartDate.RoundUp();
                TheoreticalEndDateLocal = bookingUpdateParameter.TheoreticalEndDate.RoundUp();
            }
        }

        /// <summary>
        /// Hands the same editor to the return-date page, which finishes and saves the carpooling
        /// modification itself.
        /// </summary>
        private Task GoToReturnDateSelection()
        {
            return _navigationViewService.NewPushInModalAsync("ModifyNextBookingReturnDateTimePicker",
                new BookingReturnDateTimePickerParameter(_bookingEditor));
        }

        /// <summary>
        /// IsModifyingBooking stays true for the whole call and is reset in finally, whether the
        /// call saves, returns early or throws.
        /// </summary>
        private async Task NextAsync()
        {
            try
            {
                IsModifyingBooking = true;

                var bookingUpdateParameter = await _bookingsManager.CheckDateForBookingAsync(_existingBooking, new()
                {
                    Booking = _existingBooking.Id,
                    TheoreticalStartDate = TheoreticalStartDateLocal,
                    TheoreticalEndDate = TheoreticalEndDateLocal,
                    EstimatedKilometers = EstimatedKilometers,
                    ReturnDate = ReturnDate,
                    IsCarpooling = IsCarpooling
                });

                // Stores the price from the check as a pending edit of Booking.Price, before
                // either path saves.
                _bookingEditor.EditProperty<decimal?>(bookingUpdateParameter.Vehicle.Price, nameof(Booking.Price));

                // A carpooling booking is not saved here; saving happens on the return-date page.
                if (IsCarpooling)
                {
                    await GoToReturnDateSelection();

                    return;
                }

                // Compares the newly checked vehicle price with the booking's current theoretical
                // price through the dialog service.
                var priceValidation = await bookingUpdateParameter.Vehicle.ToMoneyPrice().TryShowPriceWarningPopupAsync(_existingBooking.ToTheoreticalMoneyPrice(_customerManager),
                    _dialogViewService);

                // Only a false result stops here, leaving the booking unsaved and the page open.
                if (priceValidation == false)
                {
                    return;
                }

                await _bookingsManager.UpdateBookingAsync(_bookingEditor);
                await _navigationViewService.NewPushInModalAsync("ModifyNextBookingSuccess");
            }
            finally
            {
                IsModifyingBooking = false;
            }
        }

        /// <summary>
        /// Opens the range calendar picker on the shared editor, bounded by _minimumDateTime and
        /// _maximumDate, with the requested selection type.
        /// </summary>
        private async Task SelectDateAsync(DateSelectionType dateSelectionType)
        {
            await _navigationViewService.NewPushInModalAsync("ModifyNextBookingCalendarTimePicker",
                new BookingCalendarTimePickerRangeParameter(_bookingEditor, _minimumDateTime, _maximumDate, dateSelectionType, true));
        }

        private readonly BookingsManager _bookingsManager;

        /// <summary>
        /// Holds every pending change to the booking and is shared with the picker pages, so all of
        /// them read and write the same edits.
        /// </summary>
        private readonly EditorManager<Booking> _bookingEditor;

        private readonly ICustomerManager _customerManager;

        private readonly IDialogViewService _dialogViewService;

        private readonly INavigationViewService _navigationViewService;

        private ObservableCollection<ContractBase> _contracts;

        private ObservableCollection<string> _contractTypes;

        private int _estimatedKilometers;

        /// <summary>
        /// The editor's edited object, captured in InitializeOnceInCycle and used as the source for
        /// reverting fields and for the contract, rate type and price comparison.
        /// </summary>
        private Booking _existingBooking;

        private bool _isCarpooling;

        private bool _isContractTypeEnabled;

        private bool _isModifyingBooking;

        private DateTime _maximumDate;

        /// <summary>
        /// Lower bound for date selection, starting at page creation time and replaced by NotBefore
        /// after a successful carpooling check.
        /// </summary>
        private DateTime _minimumDateTime;

        private ObservableCollection<RateType> _rateTypes;

        private DateTime? _returnDate;

        private ContractBase? _selectedContract;

        private string? _selectedContractType;

        private RateType _selectedRateType;

        private DateTime _theoreticalEndDateLocal;

        private DateTime _theoreticalStartDateLocal;
    }
}
