/*
 * Paid invoices list that adds nothing to the shared base class; it only binds the base to
 * IPaidInvoicesManager and passes each injected service straight through to the base constructor.
 */
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Invoices;

public class PaidInvoicesCollectionViewModel : InvoicesCollectionViewModelBase<IPaidInvoicesManager>
{
    public PaidInvoicesCollectionViewModel(IPaidInvoicesManager paidInvoicesManager,
        IDialogViewService dialogViewService, ILauncherDeviceService launcherDeviceService, IContractApiService contractApiService) : base(
        paidInvoicesManager, dialogViewService, launcherDeviceService, contractApiService)
    {
    }
}
