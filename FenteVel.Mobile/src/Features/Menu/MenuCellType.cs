namespace FenteVel.Mobile.Features.Menu
{
    /// <summary>
    /// The entry of a menu cell, which also picks its icon: bookings (Home), new booking
    /// (ToAcceptTransfer), account (Client), e-fleet inventory (Maintenance), messages (Chat),
    /// news, notifications (Profile), logout, and bookings made for others (Access).
    /// </summary>
    public enum MenuCellType
    {
        Home,
        ToAcceptTransfer,
        Client,
        Maintenance,
        Chat,
        News,
        Profile,
        Logout,
        Access,
        LAccess
    }
}
