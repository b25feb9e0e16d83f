namespace ENvoice.Entities
{
    /// <summary>
    /// Duration class of a mobility cost.
    /// </summary>
    public enum MobilityCostDuration
    {
    }
}
