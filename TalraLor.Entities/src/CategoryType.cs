namespace TalraLor.Entities
{
    /// <summary>
    /// Family of a housing type, given to each <see cref="HousingTypeEntityEnum"/> member by its
    /// <see cref="CategoryTypeAttribute"/>. Display keys are "CategoryType_" + member name in
    /// HousingTypeResource.
    /// </summary>
    public enum CategoryType
    {
        Unconnected,
        Telematic,
        Housing,
        KeyCabinet,
        BikeTerminal,
        Locker,
        /// <summary>
        /// Padlocks (008 shows an unlock popup for them); no display key exists for it.
        /// </summary>
        Padlock
    }
}
