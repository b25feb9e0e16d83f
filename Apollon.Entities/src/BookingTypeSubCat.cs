namespace Apollon.Entities
{
    /// <summary>
    /// Statistics category of a booking kind (BO, FO, App, FreeFloating, Maintenance).
    /// </summary>
    public enum BookingTypeSubCat
    {
        BackOffice = 0,
        FrontOffice = 1,
        MobileApp = 2,
        FreeFloating = 3,
        Maintenance = 4
    }
}
