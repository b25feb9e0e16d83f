/*
 * Popup to confirm payment of one invoice. The question text combines the total and the amount due
 * with the currency name. Download asks the manager for a local document path and opens it with
 * the launcher. Pay calls the manager's PayInvoiceAsync and then DefaultValidateAsync, with
 * IsProcessingPayment true for the whole call.
 */
using CommunityToolkit.Mvvm.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Invoices.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Currency;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Invoices;

public class InvoicePaymentPopupViewModel : PopupViewModelBase
{
    private readonly IUnpaidInvoicesManager _invoicesManager;
    private readonly ILauncherDeviceService _launcherDeviceService;
    private Invoice _invoice;
    private bool _isProcessingPayment;

    public InvoicePaymentPopupViewModel(IDialogViewService dialogViewService, IUnpaidInvoicesManager invoicesManager, ILauncherDeviceService launcherDeviceService,
                                        Invoice invoice)
        : base(dialogViewService)
    {
        _invoicesManager = invoicesManager;
        _launcherDeviceService = launcherDeviceService;

        CancelCommand = CommandFactory.CreateCommand(DefaultCancelAsync);
        DownloadInvoiceCommand = CommandFactory.CreateCommand(DownloadInvoiceAsync);
        PayInvoiceCommand = CommandFactory.CreateCommand(PayInvoiceAsync);

        // Assigned through the property so the confirmation question is raised as changed.
        Invoice = invoice;
    }

    public IAsyncRelayCommand DownloadInvoiceCommand { get; }

    /// <summary>
    /// Example: total 120 and amount due 45 in a currency named C pass "120 C" and "45 C" to the
    /// format string, in that order.
    /// </summary>
    public string InvoicePaymentConfirmationQuestion => string.Format(InvoicesResources.InvoicePaymentConfirmQuestion,
                                                                      $"{Invoice.Data.TotalPriceTaxIncl} {CurrencyHelper.Instance.GetCurrencyName(Invoice.Data.Currency)}",
                                                                      $"{Invoice.Data.AmountDue} {CurrencyHelper.Instance.GetCurrencyName(Invoice.Data.Currency)}");

    public bool IsProcessingPayment
    {
        get => _isProcessingPayment;
        set => this.Set(ref _isProcessingPayment, value);
    }

    public IAsyncRelayCommand PayInvoiceCommand { get; }

    private Invoice Invoice
    {
        get => _invoice;
        set
        {
            // The question is re-raised only when Set reports an actual change.
            if (this.Set(ref _invoice, value))
            {
                RaisePropertyChanged(nameof(InvoicePaymentConfirmationQuestion));
            }
        }
    }

    private async Task DownloadInvoiceAsync()
    {
        var localFilePath = await _invoicesManager.GetInvoiceDocumentPath(Invoice.Data.Id);

        await _launcherDeviceService.OpenAsync(localFilePath);
    }

    private async Task PayInvoiceAsync()
    {
        try
        {
            IsProcessingPayment = true;

            // Payment uses Invoice.Id, while the download uses Invoice.Data.Id.
            await _invoicesManager.PayInvoiceAsync(Invoice.Id);

            // Reached only if the payment call did not throw; an exception propagates and leaves
            // the popup open.
            await DefaultValidateAsync();
        }
        finally
        {
            // Runs on success and on failure, so the busy state never sticks.
            IsProcessingPayment = false;
        }
    }
}
