/*
 * Backs the carpooling-options step of a new booking. The user either confirms the booking
 * directly or turns on passenger entry and lists passenger emails. PassengersEmails holds one
 * PassengerToAddViewModel per email, and each list change or entry IsValid change re-raises
 * IsBookingConfirmationEnabled and CanAddNewPassenger. Derived classes supply the vehicle
 * capacity, return date, date-picker parameters, the stored SavedPassengerEmails list and the
 * actual confirmation in ConfirmBookingAsyncCore. NavigateNextAsync validates the list, stores it
 * in SavedPassengerEmails and confirms, and InitializeAsync restores that stored list when the
 * page is shown again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.NewBooking.CarpoolingOptions
{
    public abstract class CarpoolingOptionsPageViewModel : PageViewModelBase
    {
        #region FIELDS

        /// <summary>
        /// Passed to every PassengerToAddViewModel this class creates: the default entry, added
        /// entries and restored entries.
        /// </summary>
        private readonly Booking _booking;
        private readonly IDialogViewService _dialogViewService;
        private readonly INavigationViewService _navigationViewService;

        private bool _isAddingPassengersToBooking;
        /// <summary>
        /// Backing field for IsOpenToCarpooling; changes to it are forwarded to
        /// SetIsOpenToCarpooling.
        /// </summary>
        private bool _isIsOpenToCarpooling;

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Commande ajouter passager.
        /// </summary>
        public ICommand AddPassengerCommand { get; }

        /// <summary>
        /// Commande changer la date de retour.
        /// </summary>
        public ICommand ChangeReturnDateCommand { get; }

        /// <summary>
        /// Commande supprimer passager.
        /// </summary>
        public ICommand DeletePassengerCommand { get; set; }

        /// <summary>
        /// On peut ajouter un nouveau passager lorsque le nombre actuel de passager est inférieur à la capacité du véhicule.
        /// </summary>
        public bool CanAddNewPassenger => PassengersEmails.Count < CurrentVehiclePlacesNumber - 1;

        /// <summary>
        /// Ajout de passagers à la réservation.
        /// </summary>
        public bool IsAddingPassengersToBooking
        {
            get => _isAddingPassengersToBooking;
            set
            {
                this.Set(ref _isAddingPassengersToBooking, value);
                // IsBookingConfirmationEnabled depends on this flag, so it is re-raised on every
                // assignment, even when Set reports no change.
                RaisePropertyChanged(nameof(IsBookingConfirmationEnabled));
            }
        }

        /// <summary>
        /// Commande Suivant actif.
        /// </summary>
        public bool IsBookingConfirmationEnabled
        {
            get
            {
                if (IsAddingPassengersToBooking)
                {
                    // acceptes les list avec au moin une valeur. Toutes les valeur de la liste sont valide et possèdent des
                    // emails distinc.
                    return PassengersEmails.Any() &&
                           PassengersEmails.All(e => e.IsValid) &&
                           PassengersEmails.Select(passenger => passenger.PassengerEmail).Distinct().Count() ==
                           PassengersEmails.Count;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// Ouvrir le carpooling
        /// </summary>
        public bool IsOpenToCarpooling
        {
            get => _isIsOpenToCarpooling;
            set
            {
                // SetIsOpenToCarpooling runs only when Set reports an actual change, so assigning
                // the same value twice calls it once.
                if (this.Set(ref _isIsOpenToCarpooling, value))

                    SetIsOpenToCarpooling(value);
            }
        }

        /// <summary>
        /// Commande Suivant.
        /// </summary>
        public ICommand NextCommand { get; }

        /// <summary>
        /// Liste des emails des passagers à notifier de leur projet de déplacement.
        /// </summary>
        public ObservableCollection<PassengerToAddViewModel> PassengersEmails { get; }

        /// <summary>
        /// Récupère une valeur pour savoir s'il est possible de choisir une date de retour larger de celle du booking.
        /// </summary>
        public abstract bool CanOpenBookingToCarpooling { get; }

        /// <summary>
        /// Récupère la date de retour PORTEUR.
        /// </summary>
        public abstract DateTime? ReturnDate { get; }

        /// <summary>
        /// Gets the current vehicle place number.
        /// </summary>
        protected abstract byte CurrentVehiclePlacesNumber { get; }

        /// <summary>
        /// Récupèrer les paramètres pour la navigation vers le date time picker.
        /// </summary>
        protected abstract DateTimePickerParameter DateTimePickerPopupParameter { get; }

        /// <summary>
        /// Récupère ou affecte la liste courante des emails verifier et valide
        /// </summary>
        protected abstract List<string> SavedPassengerEmails { get; set; }

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Creates the commands and seeds PassengersEmails with one empty entry, so a first email
        /// field is shown before anything is restored.
        /// </summary>
        protected CarpoolingOptionsPageViewModel(
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService,
            Booking booking)
        {
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;

            _booking = booking;


            // BackCommand is inherited; it is assigned here so that going back runs
            // NavigateBackAsync, which keeps the valid emails.
            BackCommand = CommandFactory.CreateCommand(NavigateBackAsync);
            NextCommand = CommandFactory.CreateCommand(NavigateNextAsync);
            AddPassengerCommand = CommandFactory.CreateCommand(AddPassenger);
            DeletePassengerCommand = CommandFactory.CreateCommand<PassengerToAddViewModel>(DeletePassenger);
            ChangeReturnDateCommand = CommandFactory.CreateCommand(ChangeReturnDateAsync);

            var defaultPassengerEmailViewModel = new PassengerToAddViewModel(_booking);
            // Subscribed by hand because the collection initializer adds this item to a brand-new
            // collection. No CollectionChanged handler is attached yet, so
            // PassengersEmailsOnCollectionChanged never sees it.
            defaultPassengerEmailViewModel.PropertyChanged += OnPassengerToAddPropertyChanged;
            PassengersEmails = new ObservableCollection<PassengerToAddViewModel>
            {
                defaultPassengerEmailViewModel
            };
        }

        #endregion

        #region METHODS

        protected override Task InitializeAsync()
        {
            // Restores emails saved by an earlier NavigateBackAsync or NavigateNextAsync. The
            // default entry is discarded, one new entry per saved email replaces it, and passenger
            // entry is switched on. When nothing is saved, the constructor's single empty entry
            // stays.
            if (SavedPassengerEmails != null && SavedPassengerEmails.Any())
            {
                PassengersEmails.Clear();
                PassengersEmails.AddRange(SavedPassengerEmails.Select(passengerEmail =>
                    new PassengerToAddViewModel(_booking) { PassengerEmail = passengerEmail }).ToList());
                IsAddingPassengersToBooking = true;
            }

            // Raised unconditionally because CanAddNewPassenger is computed from the list, and the
            // list may just have been replaced.
            RaisePropertyChanged(nameof(CanAddNewPassenger));

            return base.InitializeAsync();
        }

        protected override void RegisterToEvents()
        {
            // Paired with UnregisterFromEvents. While attached,
            // PassengersEmailsOnCollectionChanged also attaches and detaches each entry's own
            // PropertyChanged handler.
            PassengersEmails.CollectionChanged += PassengersEmailsOnCollectionChanged;
        }

        protected override void UnregisterFromEvents()
        {
            PassengersEmails.CollectionChanged -= PassengersEmailsOnCollectionChanged;
        }

        protected override Task UpdateAsync()
        {
            // ReturnDate has no setter or notification of its own here, so each update re-raises
            // it for bindings.
            RaisePropertyChanged(nameof(ReturnDate));

            return base.UpdateAsync();
        }

        private void AddPassenger()
        {
            // Example: with CurrentVehiclePlacesNumber 5, adding is allowed while Count is below
            // 4, so at most four entries. At 4 a toast is shown and the list is left unchanged.
            if (!CanAddNewPassenger)
            {
                _dialogViewService.ShowToast(CarpoolResources.MaximumSeatNumberReachedMessage, true);
                return;
            }

            PassengersEmails.Add(new PassengerToAddViewModel(_booking));
        }

        private async Task ChangeReturnDateAsync()
        {
            // Opens the return date picker as a modal with the derived class's parameters; this
            // method does not read any result itself.
            await _navigationViewService.NewPushInModalAsync("NewBookingReturnDateTimePicker", DateTimePickerPopupParameter);
        }

        private async Task ConfirmBookingAsync()
        {
            // A null booking from the derived class signals failure. The modal is popped first and
            // the exception is thrown afterwards, so it propagates to whoever executes the
            // command.
            var booking = await ConfirmBookingAsyncCore();

            if (booking == null)
            {
                await _navigationViewService.PopModalAsync();
                throw new Exception(AppResources.GlobalErrorMessage);
            }

            // Reached only when ConfirmBookingAsyncCore returned a booking.
            await _navigationViewService.PushInModalAsync("ConfirmBookingSuccess");
        }

        private void DeletePassenger(PassengerToAddViewModel passengerToDelete)
        {
            // While events are registered, the removal raises CollectionChanged. Its handler
            // detaches the entry's PropertyChanged handler and refreshes both computed properties.
            PassengersEmails.Remove(passengerToDelete);
        }

        private async Task NavigateBackAsync()
        {
            // Emails of entries whose IsValid is true are kept for the next InitializeAsync, and
            // entries that fail validation are dropped. If none are valid, the previously saved
            // list is left as it was.
            if (IsAddingPassengersToBooking)
            {
                var invalidPassengerEmails = PassengersEmails
                    .Where(passenger => passenger.IsValid)
                    .Select(n => n.PassengerEmail)
                    .ToList();

                if (invalidPassengerEmails.Any())
                    SavedPassengerEmails = invalidPassengerEmails;
            }

            await _navigationViewService.PopInModalAsync();
        }

        private Task NavigateNextAsync()
        {
            // With passenger entry off, any stored emails are cleared so a later InitializeAsync
            // does not restore them, and the booking is confirmed directly.
            if (!IsAddingPassengersToBooking)
            {
                if (SavedPassengerEmails != null && SavedPassengerEmails.Any())
                    SavedPassengerEmails.Clear();

                return ConfirmBookingAsync();
            }

            // Checks run in order. An empty list does nothing, and any invalid entry or any
            // duplicate email shows a toast and stops. Only a list passing every check is saved
            // and confirmed.
            if (!PassengersEmails.Any())
                return Task.CompletedTask;

            if (PassengersEmails.Any(n => !n.IsValid))
            {
                _dialogViewService.ShowToast(CarpoolResources.InvalidPassengerEmailFormat, true);
                return Task.CompletedTask;
            }

            var emails = PassengersEmails
                .Select(passenger => passenger.PassengerEmail)
                .ToList();

            // Example: three entries where two share an email give Distinct count 2 against Count
            // 3, so the duplicate toast is shown and nothing is saved.
            if (emails.Distinct().Count() != PassengersEmails.Count)
            {
                _dialogViewService.ShowToast(CarpoolResources.PassengersWithSameEmailMessage, true);
                return Task.CompletedTask;
            }

            // Stored before confirming, so the list is already saved when ConfirmBookingAsync
            // runs, including when that call throws.
            SavedPassengerEmails = emails;

            return ConfirmBookingAsync();
        }

        private void OnPassengerToAddPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsValid changes from an entry trigger a re-evaluation of
            // IsBookingConfirmationEnabled; other property changes are ignored.
            if (e.PropertyName == nameof(PassengerToAddViewModel.IsValid))
                RaisePropertyChanged(nameof(IsBookingConfirmationEnabled));
        }

        private void PassengersEmailsOnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Added items get the IsValid handler and removed items lose it, so removed entries no
            // longer refresh this page. Each item is cast to INotifyPropertyChanged inside the
            // foreach.
            if (e.NewItems != null)
            {
                foreach (INotifyPropertyChanged newItem in e.NewItems)
                    newItem.PropertyChanged += OnPassengerToAddPropertyChanged;
            }

            if (e.OldItems != null)
            {
                foreach (INotifyPropertyChanged oldItem in e.OldItems)
                    oldItem.PropertyChanged -= OnPassengerToAddPropertyChanged;
            }

            // Any add, remove or reset can change both the seat limit check and the confirmation
            // check, so both are raised every time.
            RaisePropertyChanged(nameof(IsBookingConfirmationEnabled));
            RaisePropertyChanged(nameof(CanAddNewPassenger));
        }

        /// <summary>
        /// Gére la procédure de confirmaiton.
        /// </summary>
        protected abstract Task<Booking> ConfirmBookingAsyncCore();

        /// <summary>
        /// Définit la nouvelle valeur 
        /// </summary>
        protected abstract void SetIsOpenToCarpooling(bool value);

        #endregion
    }
}
