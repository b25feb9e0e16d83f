namespace TalraLor.Entities
{
    /// <summary>
    /// Kind of box fitted to a vehicle (or terminal). Display keys are "HousingTypeEntityEnum_" +
    /// member name in HousingTypeResource and VehicleResource.
    /// </summary>
    public enum HousingTypeEntityEnum
    {
        /// <summary>
        /// No box: the vehicle is not connected and has no housing number.
        /// </summary>
        [CategoryType(CategoryType.Unconnected)]
        Unconnected = 0,
        [CategoryType(CategoryType.Telematic)]
        Kuantic,
        [CategoryType(CategoryType.Telematic)]
        Galago,
        [CategoryType(CategoryType.Telematic)]
        EcosSystems,
        [CategoryType(CategoryType.Housing)]
        Kerlink,
        [CategoryType(CategoryType.KeyCabinet)]
        Traka,
        [CategoryType(CategoryType.BikeTerminal)]
        Cyclo4U,
        [CategoryType(CategoryType.Locker)]
        Cyclo4ULocker,
        /// <summary>
        /// Box reached through the ODE cloud.
        /// </summary>
        [CategoryType(CategoryType.Telematic)]
        ODE,
        /// <summary>
        /// QuanoNo vehicle driven through the Tallatra KaaS SDK.
        /// </summary>
        [CategoryType(CategoryType.Telematic)]
        QuanoNoTallatra,
        [CategoryType(CategoryType.Telematic)]
        QuanoNoTelematic,
        // Names used by the app (006/008) that no member above carries.
        Car,
        Car_Lockable,
        Outside,
        Underground,
        [CategoryType(CategoryType.Padlock)]
        PadlockVirtual
    }
}
