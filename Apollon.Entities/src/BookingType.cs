namespace Apollon.Entities
{
    /// <summary>
    /// Mirror of FenteVel.Entities.BookingType: same names and values, since ToApollonType maps by
    /// name and then casts the number. The marker gives the statistics category of each kind.
    /// </summary>
    public enum BookingType : byte
    {
        [BookingTypeSubCat(BookingTypeSubCat.BackOffice)]
        WebAdministration = 0,
        [BookingTypeSubCat(BookingTypeSubCat.FrontOffice)]
        Web = 1,
        [BookingTypeSubCat(BookingTypeSubCat.FreeFloating)]
        OnDemand = 2,
        [BookingTypeSubCat(BookingTypeSubCat.MobileApp)]
        Application = 3,
        [BookingTypeSubCat(BookingTypeSubCat.FreeFloating)]
        ApplicationOnDemand = 4,
        [BookingTypeSubCat(BookingTypeSubCat.Maintenance)]
        Maintenance = 5,
        [BookingTypeSubCat(BookingTypeSubCat.BackOffice)]
        AssignedVehicle = 6,
        [BookingTypeSubCat(BookingTypeSubCat.BackOffice)]
        Reassigned = 7,
        [BookingTypeSubCat(BookingTypeSubCat.FrontOffice)]
        RecurrentBooking = 8,
        [BookingTypeSubCat(BookingTypeSubCat.Maintenance)]
        RecurrentMaintenance = 9,
        /// <summary>
        /// A FenteVel kind with no member of the same name here.
        /// </summary>
        FromOtherName = 255
    }
}
