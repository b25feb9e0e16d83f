/*
 * Lets the user choose whose carpool request is being made before searching. The selection starts
 * as the current person from the person manager. The subscriber picker popup can replace it. Next
 * stores the choice in the carpool booking manager and pushes the search page modally. The Next
 * button is enabled only while a person is selected.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolingAssistant
{
    public class CarpoolingAssistedPersonSelectionPageViewModel : CarpoolPathViewModelBase
    {
        #region Fields
        private readonly IPersonManager _personManager;
        private PersonBase _selectedAssistedPerson;
        #endregion

        #region Constructor

        public CarpoolingAssistedPersonSelectionPageViewModel(INewCarpoolBookingManager newCarpoolBookingManager,
            INewBookingManager newBookingManager,
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService,
            IPersonManager personManager) :
                base(newCarpoolBookingManager, newBookingManager, navigationViewService, dialogViewService)
        {
            _personManager = personManager;

            SelectAssistedPersonCommand = CommandFactory.CreateCommand(SelectAssistedPerson);
            NextCommand = CommandFactory.CreateCommand(NextAsync);

            // Null-conditional access leaves the selection null when the person manager has no
            // state, which keeps Next disabled.
            SelectedAssistedPerson = personManager.State?.Value;

        }
        #endregion

        #region Properties

        public bool IsNextButtonEnabled => SelectedAssistedPerson is not null;
        public ICommand NextCommand { get; }
        public ICommand SelectAssistedPersonCommand { get; }

        public PersonBase SelectedAssistedPerson
        {
            get => _selectedAssistedPerson;
            set
            {
                Set(ref _selectedAssistedPerson, value);
                // IsNextButtonEnabled is derived from the selection, so it is raised on every
                // assignment.
                RaisePropertyChanged(nameof(IsNextButtonEnabled));
            }
        }

        #endregion

        #region Methods
        private async Task NextAsync()
        {
            // Guards the command itself, since it may run regardless of the button's enabled flag.
            if (SelectedAssistedPerson is not null)
            {
                // Choosing the current person passes null instead of the person. The ids are
                // compared, so a different instance of the current person also gives null; anyone
                // else is passed as selected.
                await NewCarpoolBookingManager.SetAssistedPerson(
                    SelectedAssistedPerson.Id != _personManager.State?.Value?.Id ? SelectedAssistedPerson : null);
                await NavigationViewService.PushInModalAsync("CarpoolSearch");
            }
        }

        private async Task SelectAssistedPerson()
        {
            PersonBase subscriber = await DialogViewService.ShowPopupAsync<PersonBase>("SubscriberPicker", true);
            // A null picker result leaves the previous selection in place.
            if (subscriber is not null)
            {
                SelectedAssistedPerson = subscriber;
            }
        }
        #endregion
    }
}
