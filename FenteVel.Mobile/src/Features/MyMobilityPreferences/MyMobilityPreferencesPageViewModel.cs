/*
 * Drives a modal page where the signed-in person toggles eco driving inside an edit session held
 * by the person manager. Initialization takes the person from the manager's current state, reads
 * whether the default organization allows eco driving, then asks the manager to refresh. Any
 * StateUpdated event received while registered swaps in the new person and re-reads
 * EcoDrivingEnabled. Saving is possible only when the organization allows eco driving, and a
 * separate command shows a toast with the not-available message. Both save and back end the edit
 * session and close the modal.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.MyMobilityPreferences.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.MyMobilityPreferences
{
    public class MyMobilityPreferencesPageViewModel : PageViewModelBase
    {
        private readonly IDialogViewService _dialogViewService;
        private readonly INavigationViewService _navigationViewService;
        private readonly IPersonManager _personManager;
        private bool _ecoDrivingEnabled;
        private bool _isOrganizationEcoDrivingEnabled;
        private Person _person;

        public MyMobilityPreferencesPageViewModel(INavigationViewService navigationViewService, IPersonManager personManager, IDialogViewService dialogViewService)
            : base(CommandMode.Busy, removeIsBusyOnPrepareAsync: true)
        {
            _navigationViewService = navigationViewService;
            _personManager = personManager;
            _dialogViewService = dialogViewService;
            // Back is always enabled; it ends the edit session and closes the modal without
            // submitting.
            BackCommand = CommandFactory.CreateCommand(EndMobilityPreferencesEditionAsync, CommandMode.Enabled);
            // Save can run only while IsOrganizationEcoDrivingEnabled is true, and that property's
            // setter re-queries this predicate.
            SaveCommand = CommandFactory.CreateCommand(SaveAsync, () => IsOrganizationEcoDrivingEnabled);
            ShowIsOrganizationEcoDrivingDisabledAlertCommand = CommandFactory.CreateCommand(ShowIsOrganizationEcoDrivingDisabledAlert, CommandMode.Enabled);
        }

        public bool EcoDrivingEnabled
        {
            // Returns the pending edited value if one exists, otherwise the person's stored flag;
            // _person must be set before this is read, since its member is accessed directly.
            get => _personManager.GetEditedProperty(ref _ecoDrivingEnabled, _person.EcoDrivingEnabled);
            set => this.SetAndEditProperty(_personManager, ref _ecoDrivingEnabled, _person.EcoDrivingEnabled, value);
        }

        public bool IsOrganizationEcoDrivingEnabled
        {
            get => _isOrganizationEcoDrivingEnabled;
            set
            {
                Set(ref _isOrganizationEcoDrivingEnabled, value);
                // Makes the UI re-evaluate SaveCommand's can-execute predicate after the flag
                // changes.
                SaveCommand.NotifyCanExecuteChanged();
            }
        }

        public ICommand SaveCommand { get; }

        public ICommand ShowIsOrganizationEcoDrivingDisabledAlertCommand { get; }

        private Person Person
        {
            get => _person;
            set
            {
                if (Set(ref _person, value))
                {
                    // The eco driving value is derived from the person, so a new person object
                    // must refresh its binding.
                    RaisePropertyChanged(nameof(EcoDrivingEnabled));
                }
            }
        }

        protected override async Task InitializeAsync()
        {
            // Runs first so that EcoDrivingEnabled has a person to read before the refresh below.
            OnPersonUpdated();
            IsOrganizationEcoDrivingEnabled = _personManager.IsEcoDrivingEnabledForDefaultOrganization();
            // Any StateUpdated raised by this refresh while registered reaches OnPersonUpdated.
            await _personManager.UpdateIfNeededAsync(false);
        }

        protected override void RegisterToEvents()
        {
            _personManager.StateUpdated += OnPersonUpdated;
        }

        protected override void UnregisterFromEvents()
        {
            _personManager.StateUpdated -= OnPersonUpdated;
        }

        private Task EndMobilityPreferencesEditionAsync()
        {
            _personManager.EndEdition();

            return _navigationViewService.PopModalAsync();
        }

        private async Task SaveAsync()
        {
            await _personManager.SubmitEditionAsync();
            // Reached only if submission completes without throwing, so a failed save leaves the
            // modal open.
            await EndMobilityPreferencesEditionAsync();
        }

        private void ShowIsOrganizationEcoDrivingDisabledAlert()
        {
            _dialogViewService.ShowToast(MyMobilityPreferencesResources.EcoDrivingNotAvailableAlertMessage);
        }

        private void OnPersonUpdated()
        {
            // A null state sets Person to null.
            Person = _personManager.State?.Value;
        }
    }
}
