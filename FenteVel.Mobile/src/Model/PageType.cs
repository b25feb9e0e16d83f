namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// Navigation keys of the pages, used through nameof so that the key is the member name.
    /// </summary>
    public enum PageType
    {
        BookingAccess,
        BookingDriverSelection,
        Bookings,
        CarpoolingAssistedPersonSelection,
        CarpoolSearch,
        EcoDriving,
        ExtendBookingReturnDateTimePicker,
        ExtendBookingSuccess,
        Inventory,
        InventoryAdvices,
        LocationSelection,
        MyAccount,
        NewBookingForm,
        NextBooking,
        PreviousBooking
    }
}
