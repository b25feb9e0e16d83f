/*
 * Fills the company car card from the person manager and the eco-driving manager. Initialization
 * and every later update both run the same refresh. The refresh updates the person if needed,
 * copies the vehicle and the privacy mode into properties, and then reads the eco-driving average.
 * While the view model is registered, each person state update copies the vehicle and mode again.
 * Changing the segment compares the selected label with the stored mode and calls the manager only
 * when they differ.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.EFleet.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.EFleet
{
    using Vehicle = FenteVel.BusinessObject.Vehicle;

    /// <summary>
    /// The company car card of the home page: the vehicle allocated to the user, its fuel codes,
    /// the professional or private use of the trip (privacy mode), and the eco-driving average.
    /// </summary>
    public class EFleetViewModel : ViewModelBase
    {
        private readonly IEcoDrivingScoreManager _ecoDrivingScoreManager;
        private readonly IPersonManager _personManager;
        private decimal _ecoDrivingScoreAverage;
        private bool _hasEcoDrivingScoreAverage;
        private string _privacyModeSelectedItem;
        private Vehicle _vehicle;

        public EFleetViewModel(IPersonManager personManager, IEcoDrivingScoreManager ecoDrivingScoreManager)
        {
            _personManager = personManager;
            _ecoDrivingScoreManager = ecoDrivingScoreManager;

            ChangePrivacyModeCommand = CommandFactory.CreateCommand(ChangePrivacyModeAsync);
        }

        public ICommand ChangePrivacyModeCommand { get; }

        public decimal EcoDrivingScoreAverage
        {
            get => _ecoDrivingScoreAverage;
            private set => SetProperty(ref _ecoDrivingScoreAverage, value);
        }

        public bool FuelCode1IsVisible => !string.IsNullOrEmpty(Vehicle?.FuelCode1);

        public bool FuelCode2IsVisible => !string.IsNullOrEmpty(Vehicle?.FuelCode2);

        public bool FuelCodesIsVisible => FuelCode1IsVisible || FuelCode2IsVisible;

        /// <summary>
        /// Kept apart from the average, because zero is also an average.
        /// </summary>
        public bool HasEcoDrivingScoreAverage
        {
            get => _hasEcoDrivingScoreAverage;
            private set => SetProperty(ref _hasEcoDrivingScoreAverage, value);
        }

        /// <summary>
        /// The segment shown selected: private while the privacy mode is on, professional otherwise.
        /// </summary>
        public string PrivacyModeSelectedItem
        {
            get => _privacyModeSelectedItem;
            set => SetProperty(ref _privacyModeSelectedItem, value);
        }

        public Vehicle Vehicle
        {
            get => _vehicle;
            private set
            {
                if (SetProperty(ref _vehicle, value))
                {
                    OnPropertyChanged(nameof(FuelCodesIsVisible));
                    OnPropertyChanged(nameof(FuelCode1IsVisible));
                    OnPropertyChanged(nameof(FuelCode2IsVisible));
                }
            }
        }

        protected override async Task InitializeAsync(object parameter)
        {
            await RefreshAsync();
        }

        /// <summary>
        /// The subscription is paired with the removal below, so updates reach the card only
        /// between registration and unregistration.
        /// </summary>
        protected override void RegisterToEvents()
        {
            _personManager.StateUpdated += OnPersonUpdated;
        }

        protected override void UnregisterFromEvents()
        {
            _personManager.StateUpdated -= OnPersonUpdated;
        }

        protected override async Task UpdateAsync(object parameter)
        {
            await RefreshAsync();
        }

        private async Task ChangePrivacyModeAsync()
        {
            // The mode is derived from the label the user selected. Any label other than the
            // private one means off.
            var isPrivacyModeEnabled = PrivacyModeSelectedItem == EFleetResources.PrivateLabel;

            // With no person state, null != false is true, so choosing professional still calls
            // the manager with false.
            if (_personManager.State?.Value?.PrivacyModeEnabled != isPrivacyModeEnabled)
            {
                await _personManager.ChangePrivacyModeAsync(isPrivacyModeEnabled);
            }
        }

        private void OnPersonUpdated()
        {
            Vehicle = _personManager.Vehicle;
            // A null state, or a mode that is not true, selects the professional label.
            PrivacyModeSelectedItem = _personManager.State?.Value?.PrivacyModeEnabled == true ? EFleetResources.PrivateLabel : EFleetResources.ProLabel;
        }

        private async Task RefreshAsync()
        {
            // The card is also filled directly here, so it shows the current state whether or not
            // the event fired during the update.
            await _personManager.UpdateIfNeededAsync();
            OnPersonUpdated();

            var ecoDrivingScoreAverage = await _ecoDrivingScoreManager.GetEFleetCurrentAverage();
            // A missing average gives false here and 0 as the value, so the view can tell it apart
            // from a real zero.
            HasEcoDrivingScoreAverage = ecoDrivingScoreAverage.HasValue;
            EcoDrivingScoreAverage = ecoDrivingScoreAverage ?? 0;
        }
    }
}
