using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Sort;
using Pantheon.Entities;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Gère l'état et les opérations liés à une <see cref="Person"/>.
    /// </summary>
    public interface IPersonManager : IStateEditorManager<Person>
    {
        /// <summary>
        /// Récupère si le contrat actuel autorise le covoiturage.
        /// </summary>
        bool CurrentContractAllowsCarpooling { get; }

        /// <summary>
        /// Récupère si la <see cref="Person"/> actuel dispose d'un badge ou non.
        /// </summary>
        bool CurrentPersonHasBadge { get; }

        /// <summary>
        /// Récupère la solution courante du <see cref="User"/>.
        /// </summary>
        SolutionType? CurrentSolutionType { get; }

        /// <summary>
        /// Récupère si une photo de permis est nécessaire ou pas.
        /// </summary>
        bool NeedDriverLicencePhoto { get; }
        /// <summary>
        /// Null when the person has no vehicle.
        /// </summary>
        Vehicle? Vehicle { get; }

        /// <summary>
        /// Accepte les préférences choisies lors d'une demande de covoiturage.
        /// </summary>
        Task AcceptCarpoolingPreferencesAsync();

        /// <summary>
        /// Accepte l'avertissement à propos de la destination qui est vide.
        /// </summary>
        Task AcceptEmptyDestinationWarningAsync();
        
        /// <summary>
        /// Turns privacy mode on or off for the current person.
        /// </summary>
        Task ChangePrivacyModeAsync( bool isPrivacyModeEnabled );

        /// <summary>
        /// Récupère tous les contrats actifs pour l'organisation.
        /// </summary>
        /// <returns></returns>
        Task<IEnumerable<ContractBase>> GetCurrentPersonActiveContractsAsync();

        /// <summary>
        /// Récupère le permis voiture de la personne courante.
        /// </summary>
        /// <returns>Le <see cref="PersonDriverLicense"/> voiture de l'utilisateur, <see langword="null"/> sinon.</returns>
        Task<PersonDriverLicense?> GetCurrentPersonCarDriverLicenseAsync( bool forceLoad = false );

        /// <summary>
        /// Récupère la <see cref="PersonDriverLicense"/> selon l'ID de la personne fournit 
        /// </summary>
        /// <param name="id"></param>
        Task<PersonDriverLicense?> GetCurrentPersonDriverLicenseAsync( Guid id );

        /// <summary>
        /// Récupère <see cref="Person.Id"/> et <see cref="Organization.Name"/> selon <see cref="Person.Email"/> dans les organisations
        /// </summary>
        /// <returns></returns>
        Task<(Guid personId, string organizationName)> GetFromEmailAsync( string email );

        /// <summary>
        /// Vérifie si le coordonnateur de réservation est en assistance
        /// </summary>
        bool IsCurrentPersonReservationAssistant();

        /// <summary>
        /// Vérifie si l'écoconduite est activée pour l'organisation par défaut
        /// </summary>
        bool IsEcoDrivingEnabledForDefaultOrganization();

        /// <summary>
        /// Vrai: Garage(ou stationnement) par défaut de l'abonné ou son centre d'activité est vide.
        /// Faux: Les champs sont complétés
        /// </summary>
        /// <returns></returns>
        bool IsMissingDefaultParkingOrActivityCenterSetting();

        /// <summary>
        /// Sends the request to delete the account; the deletion is not done here.
        /// </summary>
        Task RequestAccountDeletionAsync();

        /// <summary>
        /// Searches subscribers that an assistant can book for.
        /// </summary>
        Task<List<PersonBase>> SearchSubscribersForBookingAssistantAsync( string searchText );

        /// <summary>
        /// Saves both settings together; this covers the case checked by
        /// IsMissingDefaultParkingOrActivityCenterSetting.
        /// </summary>
        Task SubmitDefaultParkingAndContractAsync( Parking parking, ContractBase contract );
    }
}
