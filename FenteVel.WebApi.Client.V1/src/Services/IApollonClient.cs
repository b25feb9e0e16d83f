using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// Unlike most clients here, these calls take no customer id; they are keyed only by lists of
    /// vehicle, organization or rate-type ids. The dictionary results are keyed by the requested
    /// ids, so an id can be absent from the result.
    /// </summary>
    public interface IApollonClient : IBaseClient
    {
        /// <summary>
        /// Permet de retourner les véhicules suivant un ou plusieurs identifiant de véhicule
        /// </summary>
        Task<List<VehicleBase>> GetVehicleFromRegistrationId(List<int> registrationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de retourner les organisations suivant un ou plusieurs identifiant d'organisation
        /// </summary>
        Task<List<Organization>> GetOrganizationFromIdList(List<Guid> organizationId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de savoir si les véhicules ont un contrat Apollon
        /// </summary>
        /// <param name="registrationIds">Liste de DNI de véhicules</param>
        Task<List<int>> ListRegistrationIdWithContract(List<int> registrationIds, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Retourne le nom d'un type de contrat par Id de type de contrat
        /// </summary>
        Task<Dictionary<Guid, string>> GetRateTypeNameByIds(List<Guid> rateTypeIds, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les organisationIds et parkingIds de vehicules appartenant à des clients fentevel
        /// </summary>
        /// <param name="pantheonCustomerIds">Liste d'identifiants client</param>
        Task<Dictionary<int, Guid>> ListOrganizationAndParkingIdsForCustomers(List<short> pantheonCustomerIds, CancellationToken? cancellationToken = default);
    }
}
