using FenteVel.BusinessObject;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Lists parkings and resolves free-form locations to location ids.
    /// </summary>
    public interface IParkingsManager : IListStateReaderManager<Parking>
    {
        /// <summary>
        /// Créer ou récupère l'id de location depuis une adresse.
        /// </summary>
        Task<int> CreateOrGetLocationIdFromAddressAsync( LORMEVEX.BusinessObject.LocationBase location );

        /// <summary>
        /// Récupère la location depuis un locationId
        /// </summary>
        /// <param name="locationId"></param>
        /// <returns></returns>
        Task<Parking?> GetParkingFromLocationAsync( int locationId );

        /// <summary>
        /// Cherche des <see cref="FenteVelLocation"/> gratuits selon un texte donné.
        /// </summary>
        Task<List<FenteVelLocation>> SearchFreeLocationsAsync( string searchText, CancellationToken? cancellationToken = null );
    }
}
