namespace FenteVel.Mobile.Features.Invoices
{
    /// <summary>
    /// The tab of the invoices page, in the order of its sections: paid invoices, unpaid invoices, or the contracts' payment cards.
    /// </summary>
    public enum InvoicesViewState
    {
        Paid,
        Unpaid,
        CreditCard,

        /// <summary>
        /// The name the invoices page (010) gives the same tab: the contracts with their payment card.
        /// </summary>
        Contracts = CreditCard
    }
}
