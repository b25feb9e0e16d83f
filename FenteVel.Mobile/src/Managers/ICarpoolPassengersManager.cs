using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Managers
{
	/// <summary>
	/// Contract for acting on carpool passengers of a booking; every accept, refuse, add and edit
	/// hands back the updated booking so callers replace their copy.
	/// </summary>
	public interface ICarpoolPassengersManager
	{
		/// <summary>
		/// Accepte un <see cref="Passenger"/> pour le covoiturage. Cela impact-ce <see cref="Booking"/>.
		/// </summary>
		/// <returns>Le <see cref="Booking"/> mis à jour.</returns>
		Task<Booking> AcceptPassenger( Passenger passenger, int seats );

		/// <summary>
		/// Refuse un <see cref="Passenger"/> pour le covoiturage. Cela impact-ce <see cref="Booking"/>.
		/// </summary>
		/// <returns>Le <see cref="Booking"/> mis à jour.</returns>
		Task<Booking> RefusePassenger( Passenger passenger );

		/// <summary>
		/// Ajoute et met à jour le <see cref="Booking"/> <see langword="null"/> si non retourné.
		/// </summary>
		/// <returns>Le <see cref="Booking"/> mis à jour.</returns>
		Task<Booking> AddPassenger( Passenger passenger );

		/// <summary>
		/// Edite un <see cref="Passenger"/> pour le covoiturage. Cela impact-ce <see cref="Booking"/>.
		/// </summary>
		/// <returns>Le <see cref="Booking"/> mis à jour.</returns>
		Task<Booking> EditPassenger( Passenger passenger, int seat );

		/// <summary>
		/// Vérifie si la période de date du covoiturage et une réservation en cours sont en conflit.
		/// </summary>
		/// <returns><see langword="true"/> si non disponible</returns>
		Task<bool> CheckOverlapForCarpoolAndBooking( Passenger passenger );
		
		/// <summary>
		/// Marks the given passengers as absent for the booking identified by bookingId; an empty
		/// list declares no one absent.
		/// </summary>
		Task DeclareAbsentPassengers(Guid bookingId, List<Guid> absentPassengersIds);

		/// <summary>
		/// Evènement qui se produit lorsque l'utilisateur à modifié sa demande de covoiturage.
		/// </summary>
		event EventHandler<Booking> CarpoolRequestProcessed;
	}
}
