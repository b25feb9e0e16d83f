/*
 * Drives the checkout form where the user enters the current mileage and an energy percentage
 * before the inventory step. The constructor fills the form from the inventory manager's new
 * booking, and each input setter re-checks whether validation is allowed. Validating warns when
 * the mileage is below the previous reading, then writes both values to the same inventory manager
 * and opens "Inventory" modally. Closing asks for confirmation, cancels the new inventory and
 * returns to "BookingAccess".
 */
using System.Threading.Tasks;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.Features.KeyCabinet.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Windows.Input;
using FenteVel.Mobile.i18n;
using PopupParameter = DaldeZo.Library.Mobile.ViewModel.PopupParameter;

namespace FenteVel.Mobile.Features.KeyCabinet
{
    public class KeyCabinetBookingCheckoutFormPageViewModel : PageViewModelBase
    {
        /// <summary>
        /// Upper bound for entered mileage; larger inputs are clamped down to it in the
        /// CurrentMileage setter.
        /// </summary>
        private const int MileageMaximumValue = 999999;
        private readonly IDialogViewService _dialogViewService;
        /// <summary>
        /// True when the booking already had a starting energy percentage, so the form counts as
        /// complete without the user touching the energy control.
        /// </summary>
        private readonly bool _hasKnownEnergyPercentage;
        private readonly IInventoryManager _inventoryManager;
        private readonly INavigationViewService _navigationViewService;
        private int? _currentMileage;
        private short _energyPercentage;
        private bool _energyPercentageWasChanged;
        private int _previousMileage;

        public KeyCabinetBookingCheckoutFormPageViewModel(INavigationViewService navigationViewService,
                                                          IDialogViewService dialogViewService,
                                                          IInventoryManager inventoryManager)
        {
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;
            _inventoryManager = inventoryManager;

            // Commands are created before EnergyPercentage is assigned below, because that setter
            // calls ValidateCommand.NotifyCanExecuteChanged and would fail on a null command.
            EnergyPercentageChangedCommand = CommandFactory.CreateCommand(EnergyPercentageChanged);
            ValidateCommand = CommandFactory.CreateCommand(ValidateAsync, () => CanValidate);
            CloseCommand = CommandFactory.CreateCommand(CloseAsync);
            BackCommand = CommandFactory.CreateCommand(BackAsync);

            // Read before EnergyPercentage is set so the EnergyPercentageIsDefined notification
            // from the setter already sees it. With no start value the energy shows 0, which alone
            // doesn't count as defined.
            _hasKnownEnergyPercentage = _inventoryManager.NewInventoryBooking.StartEnergyPercentageLeft.HasValue;
            EnergyPercentage = _inventoryManager.NewInventoryBooking.StartEnergyPercentageLeft ?? 0;
            PreviousMileage = _inventoryManager.NewInventoryBooking.StartKilometer ?? 0;
        }

        public int? CurrentMileage
        {
            get => _currentMileage;
            // Clamps to 0..999999: -5 is stored as 0 and 1200000 as 999999. Null passes both
            // checks and is stored, which keeps ValidateCommand disabled.
            set
            {
                if (value is < 0)
                {
                    SetProperty(ref _currentMileage, 0);
                }
                else if (value > MileageMaximumValue)
                {
                    SetProperty(ref _currentMileage, MileageMaximumValue);
                }
                else
                {
                    SetProperty(ref _currentMileage, value);
                }

                ValidateCommand.NotifyCanExecuteChanged();
            }
        }

        public short EnergyPercentage
        {
            get => _energyPercentage;
            set
            {
                SetProperty(ref _energyPercentage, value);
                OnPropertyChanged(nameof(EnergyPercentageIsDefined));
                ValidateCommand.NotifyCanExecuteChanged();
            }
        }

        public ICommand EnergyPercentageChangedCommand { get; set; }

        /// <summary>
        /// Assigning EnergyPercentage never sets this; only EnergyPercentageChangedCommand marks
        /// the value as entered.
        /// </summary>
        public bool EnergyPercentageIsDefined => _hasKnownEnergyPercentage || EnergyPercentageWasChanged;

        public string FormattedPreviousMileage => string.Format(KeyCabinetResources.PreviousMileageStringFormat, _previousMileage);

        public ICommand ValidateCommand { get; }

        private bool CanValidate => EnergyPercentageIsDefined && CurrentMileage != null;

        private bool EnergyPercentageWasChanged
        {
            get => _energyPercentageWasChanged;
            set
            {
                _energyPercentageWasChanged = value;
                OnPropertyChanged(nameof(EnergyPercentageIsDefined));
                ValidateCommand.NotifyCanExecuteChanged();
            }
        }

        /// <summary>
        /// Example: with a previous reading of 12000, 11950 is invalid and 12000 or more is valid.
        /// </summary>
        private bool IsCurrentMileageValid => CurrentMileage != null && CurrentMileage >= _previousMileage;

        /// <summary>
        /// Setter only; each change also refreshes FormattedPreviousMileage, which puts
        /// _previousMileage into the localized format string.
        /// </summary>
        private int PreviousMileage
        {
            set
            {
                SetProperty(ref _previousMileage, value);
                OnPropertyChanged(nameof(FormattedPreviousMileage));
            }
        }

        private Task BackAsync() => _navigationViewService.PopAnyAsync();

        private async Task CloseAsync()
        {
            var popupParameter = new PopupParameter(string.Empty,
                                                    InventoryResources.QuitInventoryPopupDescription,
                                                    primaryButtonText: InventoryResources.QuitButton,
                                                    secondaryButtonText: InventoryResources.BackToInventoryButton);

            // Only a true popup result cancels the inventory and pops back; any other result
            // leaves the form open.
            if (await _dialogViewService.ShowPopupAsync<PopupParameter, bool>("Default", popupParameter))
            {
                _inventoryManager.CancelNewInventory(false);
                await _navigationViewService.PopToAsync("BookingAccess");
            }
        }

        private void EnergyPercentageChanged()
        {
            EnergyPercentageWasChanged = true;
        }

        private async Task ValidateAsync()
        {
            // A lower mileage is not rejected outright: the user may confirm it, and a false popup
            // result returns without saving or navigating.
            if (!IsCurrentMileageValid)
            {
                var popupParameter = new PopupParameter(string.Empty,
                                                        KeyCabinetResources.InvalidCurrentMileageAlert,
                                                        primaryButtonText: InventoryResources.Validate,
                                                        secondaryButtonText: AppResources.Cancel,
                                                        cancelable: false);

                if (!await _dialogViewService.ShowPopupAsync<PopupParameter, bool>("Default", popupParameter))
                {
                    return;
                }
            }

            // Both values are written to the inventory manager before the "Inventory" page is
            // pushed modally.
            _inventoryManager.EnergyPercentage = EnergyPercentage;
            _inventoryManager.Kilometers = CurrentMileage;

            await _navigationViewService.PushInModalAsync("Inventory");
        }
    }
}
