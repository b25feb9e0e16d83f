/*
 * Drives an invoices screen with tabs for paid invoices, unpaid invoices and, when the user has
 * contracts paid by credit card, a card tab. The two injected invoice lists are registered as sub
 * view models, started during initialization and watched for total-count changes to keep
 * TotalInvoicesCount current. Card cells are built from the contract API and share this view
 * model's add, edit and delete commands, and each command that reaches the server ends by
 * reloading the card list. ViewState, set from the selected tab index, decides which list a
 * refresh reloads first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Invoices.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Invoices
{
    public class InvoicesPageViewModel : PageViewModelBase
    {
        private readonly IContractApiService _contractApiService;
        private readonly IDialogViewService _dialogViewService;

        private IEnumerable<CellViewModelBase> _contracts;
        /// <summary>
        /// Tab titles in display order; HandleSelectedListChanged casts the tab index straight to
        /// InvoicesViewState, so this order must match that enum's values.
        /// </summary>
        private IList<string> _invoicesPageViewModelSections;

        public InvoicesPageViewModel(INavigationViewService navigationViewService, IDialogViewService dialogViewService,
            PaidInvoicesCollectionViewModel paidInvoicesCollectionViewModel, UnpaidInvoicesCollectionViewModel unpaidInvoicesCollectionViewModel, IContractApiService contractApiService)
            : base(CommandMode.SingleGlobal, CommandMode.Single, true)
        {
            _dialogViewService = dialogViewService;
            _contractApiService = contractApiService;
            PaidInvoicesCollectionViewModel = paidInvoicesCollectionViewModel;
            UnpaidInvoicesCollectionViewModel = unpaidInvoicesCollectionViewModel;
            RegisterSubViewModels(PaidInvoicesCollectionViewModel, UnpaidInvoicesCollectionViewModel);

            // Closes the page by popping the modal navigation stack.
            BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopModalAsync());
            SelectedListChangedCommand = CommandFactory.CreateCommand<int>(HandleSelectedListChanged);
            RefreshCommand = CommandFactory.CreateCommand(HandleRefreshAsync, CommandMode.Single, false);
            // The three card commands exist before any card cell does, because
            // GetContractWithCardCellViewModel hands the same instances to every cell.
            AddCardToContractCommand = CommandFactory.CreateCommand<ContractWithPaymentCardCellViewModel>(AddCardToContractAsync, CommandMode.Single);
            TryEditCardCommand = CommandFactory.CreateCommand<ContractWithPaymentCardCellViewModel>(TryEditCardAsync, CommandMode.Single);
            TryDeleteCardFromContractCommand = CommandFactory.CreateCommand<ContractWithPaymentCardCellViewModel>(TryDeleteCardFromContractAsync, CommandMode.Single);
            ViewState = InvoicesViewState.Paid;
        }

        public IEnumerable<CellViewModelBase> Contracts
        {
            get => _contracts;
            set => this.Set(ref _contracts, value);
        }

        public IList<string> InvoicesPageViewModelSections
        {
            get => _invoicesPageViewModelSections;
            set => this.Set(ref _invoicesPageViewModelSections, value);
        }

        public PaidInvoicesCollectionViewModel PaidInvoicesCollectionViewModel { get; }

        public IAsyncRelayCommand RefreshCommand { get; }

        public ICommand SelectedListChangedCommand { get; }

        /// <summary>
        /// Sum of both lists' totals, e.g. 3 unpaid plus 5 paid gives 8; change notices come from
        /// InvoicesCollectionViewModelOnPropertyChanged.
        /// </summary>
        public int TotalInvoicesCount
        {
            get
            {
                return UnpaidInvoicesCollectionViewModel.ItemsTotalCount +
                       PaidInvoicesCollectionViewModel.ItemsTotalCount;
            }
        }

        public UnpaidInvoicesCollectionViewModel UnpaidInvoicesCollectionViewModel { get; }

        private IAsyncRelayCommand<ContractWithPaymentCardCellViewModel> AddCardToContractCommand { get; }

        private IAsyncRelayCommand<ContractWithPaymentCardCellViewModel> TryDeleteCardFromContractCommand { get; }

        private IAsyncRelayCommand<ContractWithPaymentCardCellViewModel> TryEditCardCommand { get; }

        protected override async Task InitializeAsync()
        {
            // Sections are rebuilt on each initialization, starting with only paid and unpaid.
            InvoicesPageViewModelSections = new List<string>() { InvoicesResources.Paid, InvoicesResources.Unpaid };
            Contracts = await GetContractWithCardCellViewModel();
            // The card tab appears only when the API returns at least one contract; a null result
            // leaves it hidden. Two contracts give Paid, Unpaid, CreditCard. Concat builds a new
            // list, so the setter receives a different instance.
            if (Contracts != null && Contracts.Any())
                InvoicesPageViewModelSections =
                    InvoicesPageViewModelSections.Concat(new[] { InvoicesResources.CreditCard }).ToList();

            // Reapplies the current ViewState, Paid on first load, through the same path the tab
            // control uses.
            HandleSelectedListChanged((int)(InvoicesViewState)ViewState);
            // The lists start one after the other, paid first, not in parallel.
            await PaidInvoicesCollectionViewModel.StartCommand.ExecuteIfPossibleAsync();
            await UnpaidInvoicesCollectionViewModel.StartCommand.ExecuteIfPossibleAsync();
            // The lists' counts changed before this view model registers to their events.
            RaisePropertyChanged(nameof(TotalInvoicesCount));
        }

        protected override void RegisterToEvents()
        {
            base.RegisterToEvents();
            UnpaidInvoicesCollectionViewModel.PropertyChanged += InvoicesCollectionViewModelOnPropertyChanged;
            // A processed payment on the unpaid list triggers the same refresh as a
            // pull-to-refresh.
            UnpaidInvoicesCollectionViewModel.InvoicePaymentProcessed += HandleRefreshAsync;
            PaidInvoicesCollectionViewModel.PropertyChanged += InvoicesCollectionViewModelOnPropertyChanged;
        }

        /// <summary>
        /// Removes exactly the handlers added in RegisterToEvents; the two must stay in step or
        /// handlers would run twice or stay attached after this page unregisters.
        /// </summary>
        protected override void UnregisterFromEvents()
        {
            base.UnregisterFromEvents();
            UnpaidInvoicesCollectionViewModel.PropertyChanged -= InvoicesCollectionViewModelOnPropertyChanged;
            UnpaidInvoicesCollectionViewModel.InvoicePaymentProcessed -= HandleRefreshAsync;
            PaidInvoicesCollectionViewModel.PropertyChanged -= InvoicesCollectionViewModelOnPropertyChanged;
        }

        protected override Task UpdateAsync()
        {
            // Only the card list is reloaded on update; the invoice lists are left as they are.
            return UpdateContractsWithCard();
        }

        /// <summary>
        /// Fetches the full contract for the confirmation popup, then opens the add-card popup
        /// keyed by contract Id. Declining the confirmation skips everything; once confirmed, the
        /// card list reloads whether or not the add succeeded, and only success shows a toast.
        /// </summary>
        private async Task AddCardToContractAsync(ContractWithPaymentCardCellViewModel cardCellViewModel)
        {
            var contract = await _contractApiService.GetContractAsync(cardCellViewModel.Data.Contract.Id);
            var addCardToContractConfirmation = await _dialogViewService.ShowPopupAsync<BusinessObject.Contract, bool>("AddCardToContractConfirmation", contract, true);
            if (addCardToContractConfirmation)
            {
                var addCardSuccess =
                    await _dialogViewService.ShowPopupAsync<Guid, bool>("AddCardToContract",
                        cardCellViewModel.Data.Contract.Id);
                if (addCardSuccess)
                    _dialogViewService.ShowToast(InvoicesResources.CardSuccessfullyAdded);

                await UpdateContractsWithCard();
            }
        }

        /// <summary>
        /// Returns null when the API returns null. Select is deferred, so Injector creates new
        /// cells each time Contracts is enumerated, not once here.
        /// </summary>
        private async Task<IEnumerable<CellViewModelBase>?> GetContractWithCardCellViewModel()
        {
            var contractWithPaymentCard = await _contractApiService.GetContractsWithCreditCardPayment();

            return contractWithPaymentCard?.Select(n => Injector.GetInstance<ContractWithPaymentCardCellViewModel>(n, AddCardToContractCommand, TryEditCardCommand, TryDeleteCardFromContractCommand));
        }

        private void HandleSelectedListChanged(int selectedIndex)
        {
            ViewState = (InvoicesViewState)selectedIndex;
        }

        /// <summary>
        /// Deletion is offered only when the cell allows card edits; otherwise a toast reports that
        /// the card has upcoming bookings attached.
        /// </summary>
        private async Task TryDeleteCardFromContractAsync(ContractWithPaymentCardCellViewModel cardCellViewModel)
        {
            if (cardCellViewModel.PaymentCardEditionActionsEnabled)
            {
                var confirmation = await _dialogViewService.ShowPopupAsync<PopupParameter, bool>("Default",
                    new PopupParameter(string.Empty, InvoicesResources.DeleteCardModalMessage,
                        InvoicesResources.DeleteCardActionMessage, AppResources.Cancel, false, PopupType.Deletion), true);
                if (confirmation)
                {
                    // The success toast and reload follow as soon as the call returns; if it
                    // throws, both are skipped.
                    await _contractApiService.DeleteCardFromContract(cardCellViewModel.Data.Contract.Id);
                    _dialogViewService.ShowToast(InvoicesResources.CardDeletedSuccessfullyMessage);

                    await UpdateContractsWithCard();
                }
            }
            else
            {
                _dialogViewService.ShowToast(InvoicesResources.CardHasAssociatedUpcomingBookings);
            }
        }

        /// <summary>
        /// Same confirm-then-add flow as AddCardToContractAsync, behind the same edit guard as
        /// deletion, with an update toast instead of an add toast.
        /// </summary>
        private async Task TryEditCardAsync(ContractWithPaymentCardCellViewModel cardCellViewModel)
        {
            if (cardCellViewModel.PaymentCardEditionActionsEnabled)
            {
                var contract = await _contractApiService.GetContractAsync(cardCellViewModel.Data.Contract.Id);
                var addCardToContractConfirmation = await _dialogViewService.ShowPopupAsync<BusinessObject.Contract, bool>("AddCardToContractConfirmation", contract, true);
                if (addCardToContractConfirmation)
                {
                    var addCardSuccess =
                        await _dialogViewService.ShowPopupAsync<Guid, bool>("AddCardToContract",
                            cardCellViewModel.Data.Contract.Id);
                    if (addCardSuccess)
                        _dialogViewService.ShowToast(InvoicesResources.CardSuccessfullyUpdated);

                    await UpdateContractsWithCard();
                }
            }
            else
            {
                _dialogViewService.ShowToast(InvoicesResources.CardHasAssociatedUpcomingBookings);
            }
        }

        private async Task UpdateContractsWithCard()
        {
            // Reloads only when the card tab was added in InitializeAsync, so contracts gaining a
            // card later stay hidden until the page initializes again.
            if (InvoicesPageViewModelSections != null &&
                InvoicesPageViewModelSections.Contains(InvoicesResources.CreditCard))
                Contracts = await GetContractWithCardCellViewModel();
        }

        private async Task HandleRefreshAsync()
        {
            // The visible tab's list is refreshed first, then the other; on the card tab only the
            // card list reloads and the invoice lists are left untouched.
            if (ViewState.Equals(InvoicesViewState.Unpaid))
            {
                await UnpaidInvoicesCollectionViewModel.RefreshCommand.ExecuteIfPossibleAsync();
                await PaidInvoicesCollectionViewModel.RefreshCommand.ExecuteIfPossibleAsync();
            }
            else if (ViewState.Equals(InvoicesViewState.Paid))
            {
                await PaidInvoicesCollectionViewModel.RefreshCommand.ExecuteIfPossibleAsync();
                await UnpaidInvoicesCollectionViewModel.RefreshCommand.ExecuteIfPossibleAsync();
            }
            else if (ViewState.Equals(InvoicesViewState.CreditCard))
            {
                await UpdateContractsWithCard();
            }
        }

        private void InvoicesCollectionViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only total-count changes matter; other property changes of the lists are ignored.
            if (e.PropertyName == nameof(CompleteCollectionViewModelBase.ItemsTotalCount))
                RaisePropertyChanged(nameof(TotalInvoicesCount));
        }
    }
}
