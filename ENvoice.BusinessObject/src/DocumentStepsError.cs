namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Step at which building a test document from a template failed.
    /// </summary>
    public enum DocumentStepsError
    {
    }
}
