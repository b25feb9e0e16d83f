using FenteVel.BusinessObject;
using FenteVel.Entities;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Holds the state of one inventory or damage report in progress. SetBooking or
    /// StartNewManagerInventory sets the target, then anomalies are added, and
    /// SubmitNewInventoryAsync sends the result.
    /// </summary>
    public interface IInventoryManager
    {
        /// <summary>
        /// Raised when the booking tied to the inventory changes.
        /// </summary>
        event Action BookingUpdated;

        /// <summary>
        /// Ajoute un dommage de carrosserie
        /// </summary>
        /// <param name="pictures"> Liste des photos associées à l'<see cref="Anomaly"/>. </param>
        /// <param name="comment"> Commentaire associé à l'<see cref="Anomaly"/>. </param>
        /// <param name="isBlocking"> Si <see langword="true"/> , l'<see cref="Anomaly"/> est de type <see cref="TypeAnomaly.Blocking"/>. </param>
        Task AddNewAnomaly( TypeAnomaly typeAnomaly, List<byte[]> pictures, string comment, bool isBlocking );

        /// <summary>
        /// Check si on a accès à n'importe quel véhicule qui a cet Ecode 
        /// </summary>
        /// <returns> Retourne true si c'est vrai. </returns>
        bool CanAddBlockingAnomaly();

        /// <summary>
        /// Annule l'<see cref="Inventory"/> en cours et la localisation de l'<see cref="Anomaly"/>.
        /// </summary>
        void CancelNewInventory( bool disconnectFromBluetooth = true, bool clearBookingVehicleAccessManager = false );

        /// <summary>
        /// Vehicle of the inventory in progress.
        /// </summary>
        VehicleBase CurrentInventoryVehicle();

        /// <summary>
        /// Récupère le nombre de nouvelles anomalies pour un véhicule donné.
        /// </summary>
        /// <param name="vehicle"></param>
        /// <returns></returns>
        Task<int> GetNewAnomaliesCount( VehicleBase vehicle );

        /// <summary>
        /// Donne l'état dommages/inventaire d'une réservation.
        /// </summary>
        Task<( bool hasCheckInInventory, bool hasCheckOutInventory )> HasInventoryDone( Booking booking );

        /// <summary>
        /// Permet de savoir si on fait un inventaire ou un CheckIn ou CheckOut.
        /// </summary>
        bool IsCheckInOrCheckOutInventory();

        /// <summary>
        /// Defini la <see cref="Booking"/>.
        /// </summary>
        /// <param name="booking"></param>
        void SetBooking( Booking booking );

        /// <summary>
        /// Defini la <see cref="BookingVehicleAccessManager"/>.
        /// </summary>
        void SetBooking( BookingVehicleAccessManager bookingVehicleAccessManager );

        /// <summary>
        /// Stores the choice so that ShouldShowInventoryAdvicesForCurrentUser returns false for
        /// this user afterwards.
        /// </summary>
        Task SetDoNotShowInventoryAdvicesForCurrentUser();

        /// <summary>
        /// Définit les notes de l'inventaire.
        /// </summary>
        /// <param name="exteriorNote"></param>
        /// <param name="interiorNote"></param>
        void SetNewInventoryNotes( int exteriorNote, int interiorNote );

        /// <summary>
        /// Tells whether the inventory advice screen should be shown to the current user.
        /// </summary>
        Task<bool> ShouldShowInventoryAdvicesForCurrentUser();

        /// <summary>
        /// Créé un inventaire selon le <see cref="InventoryType"/>. S'il y a assez de données (pour le type), navigue directement jusqu'à la page d'inventaire.
        /// </summary>
        /// <returns></returns>
        Task StartAndNavigateToInventory( InventoryType inventoryType );

        /// <summary>
        /// Démarre le workflow de création d'une <see cref="Anomaly"/>.
        /// </summary>
        void StartNewAnomaly( AnomalyLocalization anomalyLocalization );

        /// <summary>
        /// S'il n'y a pas d'inventaire démarré, démarre un nouvel inventaire pour une réservation.
        /// </summary>
        Task StartNewInventoryIfNeededAsync( InventoryType inventoryType );

        /// <summary>
        /// Démarre une nouvelle inventaire pour un véhicule.
        /// </summary>
        Task StartNewManagerInventory( VehicleBase vehicle );

        /// <summary>
        /// Envoie les dommages sur Apigee.
        /// </summary>
        Task SubmitNewInventoryAsync();

        /// <summary>
        /// Access manager set through the second SetBooking overload.
        /// </summary>
        BookingVehicleAccessManager BookingVehicleAccessManager { get; }

        /// <summary>
        /// Energy level as a percentage entered for the inventory; null when not given.
        /// </summary>
        short? EnergyPercentage { get; set; }

        /// <summary>
        /// Odometer reading entered for the inventory; null when not given.
        /// </summary>
        int? Kilometers { get; set; }

        /// <summary>
        /// Anomalies added during this inventory; they are not yet submitted.
        /// </summary>
        List<Anomaly> NewAnomalies { get; }

        /// <summary>
        /// Null when no anomaly workflow has been started.
        /// </summary>
        AnomalyLocalization? NewAnomalyLocalization { get; }

        /// <summary>
        /// Booking whose inventory is being built.
        /// </summary>
        Booking NewInventoryBooking { get; }

        /// <summary>
        /// Null when no inventory has been started.
        /// </summary>
        InventoryType? NewInventoryType { get; }

        /// <summary>
        /// Anomalies already known for the vehicle before this inventory.
        /// </summary>
        List<Anomaly> OldAnomalies { get; }
    }
}
