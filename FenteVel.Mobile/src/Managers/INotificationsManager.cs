using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Manager des notifications
    /// </summary>
    public interface INotificationsManager
    {
        /// <summary>
        /// Récupère le nombre de <see cref="Notification"/> non lues.
        /// </summary>
        int NewNotificationsCount { get; }

        /// <summary>
        /// Supprime une notification.
        /// </summary>
        /// <param name="notification"></param>
        Task DeleteNotification( Notification notification );

        /// <summary>
        /// Incrémente le compteur de notifications non lues.
        /// </summary>
        void IncrementNewNotificationCount();

        /// <summary>
        /// Met à jour toutes les notifications comme lues.
        /// </summary>
        /// <param name="notifications"></param>
        Task SetNewNotificationsAsRead( IEnumerable<Notification> notifications );

        /// <summary>
        /// Met à jour une <see cref="Notification"/> comme lue.
        /// </summary>
        /// <param name="notification"></param>
        Task SetNotificationAsRead( Notification notification );

        /// <summary>
        /// Actualise le nombre de <see cref="Notification"/> non lues.
        /// </summary>
        Task<int> UpdateNewNotificationsCount();

        /// <summary>
        /// Evènement qui se produit lorsque <see cref="NewNotificationsCount"/> est actualisé.
        /// </summary>
        event EventHandler<int> NewNotificationsCountUpdated;
    }
}
