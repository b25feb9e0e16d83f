/*
 * An invoices manager contract that adds no members to IInvoicesManager.
 */
namespace FenteVel.Mobile.Managers
{
    public interface IPaidInvoicesManager : IInvoicesManager
    {
    }
}
