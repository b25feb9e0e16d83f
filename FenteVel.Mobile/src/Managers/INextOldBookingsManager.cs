using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Manager permettant de gérer les <see cref="Booking"/> à venir.
    /// </summary>
    public interface INextOldBookingsManager : IListStateReaderWithSelectionManager<Booking>, IOldBookingsManager
    {
        /// <summary>
        /// Nombre de nouvelles demandes de covoiturage.
        /// </summary>
        State<int> NewCarpoolingRequestsCount { get; }

        /// <summary>
        /// Cancels the given booking.
        /// </summary>
        Task CancelBooking( Booking booking );

        /// <summary>
        /// Reloads NewCarpoolingRequestsCount, then raises NewCarpoolingRequestsCountUpdated.
        /// </summary>
        Task UpdateNewCarpoolingRequestsCountAsync();

        /// <summary>
        /// Evènement qui se produit lorsque <see cref="NewCarpoolingRequestsCount"/> est actualisé.
        /// </summary>
        event Action NewCarpoolingRequestsCountUpdated;
    }
}
