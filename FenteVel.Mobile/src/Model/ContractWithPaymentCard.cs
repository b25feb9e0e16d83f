using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// A contract paid by card, and whether the current person manages it (only a manager may add,
    /// change or delete its card).
    /// </summary>
    public sealed record ContractWithPaymentCard(ContractBase Contract, bool IsCurrentUserTheContractManager);
}
