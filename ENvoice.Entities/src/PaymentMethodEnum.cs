namespace ENvoice.Entities
{
    /// <summary>
    /// How an invoice line was paid.
    /// </summary>
    public enum PaymentMethodEnum
    {
        Cash
    }
}
