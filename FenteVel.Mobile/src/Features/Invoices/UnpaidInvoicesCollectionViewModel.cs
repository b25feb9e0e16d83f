/*
 * Unpaid invoices list that adds no members of its own; it binds the shared base class to
 * IUnpaidInvoicesManager and forwards every injected service unchanged to the base constructor.
 */
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Invoices;

public class UnpaidInvoicesCollectionViewModel : InvoicesCollectionViewModelBase<IUnpaidInvoicesManager>
{
    public UnpaidInvoicesCollectionViewModel(IUnpaidInvoicesManager unpaidInvoicesManager,
        IDialogViewService dialogViewService, ILauncherDeviceService launcherDeviceService, IContractApiService contractApiService) : base(
        unpaidInvoicesManager, dialogViewService, launcherDeviceService, contractApiService)
    {
    }
}
