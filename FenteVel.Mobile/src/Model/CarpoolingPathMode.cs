namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// Indique si il s'agit d'une demande de covoiturage initial ou pour une réservation déjà définie.
    /// </summary>
    public enum CarpoolingPathMode
    {
        /// <summary>
        /// A fresh carpool request.
        /// </summary>
        Carpooling,
        /// <summary>
        /// A carpool request for a booking that already exists.
        /// </summary>
        BookingCreation
    }
}
