namespace ENvoice.Entities
{
    /// <summary>
    /// Vehicle category a mobility cost is computed for.
    /// </summary>
    public enum MobilityCostVehicleCategory
    {
    }
}
