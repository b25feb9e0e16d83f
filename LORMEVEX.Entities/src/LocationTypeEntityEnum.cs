namespace LORMEVEX.Entities
{
    /// <summary>
    /// Kind of a location. Display keys are "LocationTypeEntityEnum_" + member name in
    /// LocationResource.
    /// </summary>
    public enum LocationTypeEntityEnum
    {
        ParkingLot,
        Address,
        CarpoolingAddress,
        ElectricRechargingStation,
        InstallationArea,
        Maintenance,
        RideSharingArea,
        // Names used by callers (018 validation, 019 client, 008) that no member above carries.
        BetweenSite,
        FreeDestination,
        PlaceOfInterest
    }
}
