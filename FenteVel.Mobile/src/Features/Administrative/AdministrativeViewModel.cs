/*
 * Backs the administrative screen: it shows a call button only while the current customer has a
 * call-center phone number, and it passes search text to a child vehicle list. The customer is
 * read from the customer manager after an update at initialization, and again each time the
 * manager raises StateUpdated while events are registered. The vehicle list is attached through
 * AddSubViewModel. A search writes the list's SearchValue and then runs its StartCommand.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.NewViewModel;
using Pantheon.BusinessObject;

namespace FenteVel.Mobile.Features.Administrative
{
    public sealed class AdministrativeViewModel : ViewModelBase
    {
        #region Attributes

        private readonly ICustomerManager _customerManager;
        private readonly IPhoneDialerDeviceService _phoneDialerDeviceService;

        private Customer _customer;

        #endregion

        #region Construct

        public AdministrativeViewModel(IPhoneDialerDeviceService phoneDialerDeviceService, ICustomerManager customerManager,
                                       VehiclesCollectionViewModel vehiclesCollectionViewModel)
            : base(CommandMode.AsynchroneAndCanBeCalledNTimes, CommandMode.SynchroneAndCanBeCalledOnce, true)
        {
            _phoneDialerDeviceService = phoneDialerDeviceService;
            _customerManager = customerManager;
            VehiclesCollectionViewModel = AddSubViewModel(vehiclesCollectionViewModel);

            SearchCommand = CommandFactory.CreateCommand<string>(Search);
            CallCommand = CommandFactory.CreateCommand(CallAsync);
        }

        #endregion

        #region Commands

        public ICommand CallCommand { get; }

        public ICommand SearchCommand { get; }

        #endregion

        #region Properties

        public bool IsCallButtonVisible => !string.IsNullOrWhiteSpace(CallCenterPhone);

        public VehiclesCollectionViewModel VehiclesCollectionViewModel { get; }

        /// <summary>
        /// This is null when no customer is loaded, which makes IsCallButtonVisible false.
        /// </summary>
        private string CallCenterPhone => Customer?.CallCenterManagerPhone;

        private Customer Customer
        {
            get => _customer;
            set
            {
                // IsCallButtonVisible is derived from the customer, so it is raised only when
                // SetProperty reports an actual change.
                if (SetProperty(ref _customer, value))
                {
                    OnPropertyChanged(nameof(IsCallButtonVisible));
                }
            }
        }

        #endregion

        #region Methods

        protected override async Task InitializeAsync(object parameter)
        {
            // The manager is updated before State is read, so the first customer shown is current;
            // State or its Value may be null, which leaves Customer null.
            await _customerManager.UpdateIfNeededAsync(false);

            Customer = _customerManager.State?.Value;
        }

        protected override void RegisterToEvents()
        {
            _customerManager.StateUpdated += OnCustomerUpdated;
        }

        protected override void UnregisterFromEvents()
        {
            _customerManager.StateUpdated -= OnCustomerUpdated;
        }

        private Task CallAsync()
        {
            // The number is checked again here because the command does not depend on the button's
            // visibility; a null, blank or whitespace number dials nothing.
            if (!string.IsNullOrWhiteSpace(CallCenterPhone))
            {
                _phoneDialerDeviceService.Open(CallCenterPhone);
            }

            return Task.CompletedTask;
        }

        private async Task Search(string searchedString)
        {
            // The search text is set before StartCommand runs, so the run that follows already has
            // the new value.
            VehiclesCollectionViewModel.SearchValue = searchedString;
            await VehiclesCollectionViewModel.StartCommand.ExecuteIfPossibleAsync();
        }

        private void OnCustomerUpdated()
        {
            Customer = _customerManager.State?.Value;
        }

        #endregion
    }
}
