using CommunityToolkit.Mvvm.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.Invoices.Resources;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Invoices;

/// <summary>
/// Shared base for invoice lists backed by an IInvoicesManager. Each Invoice in the manager's
/// StateList is wrapped in an InvoiceCellViewModel sharing one tap command. Tapping an invoice
/// flagged IsDued first ensures its contract has a payment card, possibly through the add-card
/// popups. It then opens the InvoicePayment popup; on true it shows a toast and raises
/// InvoicePaymentProcessed. Tapping any other invoice downloads its document and opens it.
/// </summary>
public abstract class InvoicesCollectionViewModelBase<TListManager> : CompleteCollectionViewModelBase<TListManager, Invoice>
    where TListManager : IInvoicesManager
{
    private readonly IContractApiService _contractApiService;
    private readonly IDialogViewService _dialogViewService;
    /// <summary>
    /// One command instance shared by every cell; it receives the tapped cell.
    /// </summary>
    private readonly IAsyncRelayCommand<CellViewModelBase<Invoice>> _invoiceTapCommand;
    private readonly ILauncherDeviceService _launcherDeviceService;

    protected InvoicesCollectionViewModelBase(TListManager invoicesManager, IDialogViewService dialogViewService, ILauncherDeviceService launcherDeviceService,
                                              IContractApiService contractApiService)
        : base(invoicesManager)
    {
        _dialogViewService = dialogViewService;
        _launcherDeviceService = launcherDeviceService;
        _contractApiService = contractApiService;

        _invoiceTapCommand = CommandFactory.CreateCommand<CellViewModelBase<Invoice>>(HandleInvoiceTap, CommandMode.Default, false);

        // Fills ItemsSource from state the manager already holds. The method is sealed so a
        // derived override, which would run before the derived constructor, cannot be called here.
        InitializeOnceInCycle();
    }

    /// <summary>
    /// HandleInvoiceTap does not await the returned Task, so it finishes without waiting for
    /// subscribers.
    /// </summary>
    public event Func<Task> InvoicePaymentProcessed;

    protected override List<CellViewModelBase> GetCellViewModels(IEnumerable<object> cells)
        => cells.Cast<Invoice>().ToCellViewModel<InvoiceCellViewModel, Invoice>(_invoiceTapCommand).ToList();

    /// <summary>
    /// Returns null when the manager has no state list.
    /// </summary>
    protected override List<CellViewModelBase> GetCellViewModelsFromManager() 
        => ListManager.StateList?.ToCellViewModel<InvoiceCellViewModel, Invoice>(_invoiceTapCommand).ToList();

    protected sealed override void InitializeOnceInCycle()
    {
        // A null StateList leaves ItemsSource null rather than empty.
        ItemsSource = ListManager.StateList is null ? null : new ObservableRangeCollection<CellViewModelBase>(
                          ListManager.StateList.ToCellViewModel<InvoiceCellViewModel, Invoice>(_invoiceTapCommand));
    }

    private async Task HandleInvoiceTap(CellViewModelBase<Invoice> invoiceCellViewModel)
    {
        if (invoiceCellViewModel.Data.IsDued)
        {
            // Without a card the tap ends here and no payment popup is shown.
            if (await HasPaymentCardForContract(invoiceCellViewModel.Data.Contract) is false)
            {
                return;
            }

            if (await _dialogViewService.ShowPopupAsync<Invoice, bool>("InvoicePayment", invoiceCellViewModel.Data))
            {
                _dialogViewService.ShowToast(InvoicesResources.InvoicePaymentSuccess);

                InvoicePaymentProcessed?.Invoke();
            }
        }
        else
        {
            var localFilePath = await ListManager.GetInvoiceDocumentPath(invoiceCellViewModel.Data.Data.Id);

            await _launcherDeviceService.OpenAsync(localFilePath);
        }
    }

    /// <summary>
    /// Checks the local contract first, then a fresh copy from the API, and only then prompts the
    /// user.
    /// </summary>
    private async Task<bool> HasPaymentCardForContract(ContractBase localContract)
    {
        if (localContract.HasPaymentCard())
        {
            return true;
        }

        var upToDateContract = await _contractApiService.GetContractAsync(localContract.Id);
        if (upToDateContract.HasPaymentCard())
        {
            return true;
        }

        var tryToPayInvoice = await _dialogViewService.ShowPopupAsync<BottomPopupParameter, bool>("Bottom",
                               new BottomPopupParameter(AppResources.GlobalErrorTitle,
                                                        InvoicesResources.NoCardForCurrentContractMessage,
                                                        InvoicesResources.AddCard,
                                                        NewBookingResources.Leave,
                                                        validateCommand: null,
                                                        cancelCommand: null,
                                                        MessageType.Warning, null));

        // True from the Bottom popup leads to the confirmation popup, and true from that popup
        // leads to the add-card popup.
        if (tryToPayInvoice)
        {
            tryToPayInvoice = await _dialogViewService.ShowPopupAsync<Contract, bool>("AddCardToContractConfirmation", upToDateContract);
        }

        if (tryToPayInvoice)
        {
            // The add-card popup's result is not used.
            await _dialogViewService.ShowPopupAsync<Guid, bool>("AddCardToContract", upToDateContract.Id);
        }

        // Returns false even after a card was added, so the user taps the invoice again. That tap
        // refetches the contract and can then see the new card.
        return false;
    }
}
