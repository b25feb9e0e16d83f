namespace ENvoice.Entities
{
    /// <summary>
    /// Kind of invoice; Main is the invoice of a booking, FPC_Ponctual_invoice_Ind_Ent a one-off invoice.
    /// </summary>
    public enum InvoiceTypeEnum
    {
        Main,
        FPC_Ponctual_invoice_Ind_Ent
    }
}
