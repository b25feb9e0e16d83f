using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// In ListFromLastCommunication, the pair's key is the total count and its value is the current
    /// page. UpdateFromRegistrationNumber matches vehicles by registration number and returns a
    /// list of strings. GetVehicleFromRegistrationId takes an int id, whereas Get takes a Guid.
    /// </summary>
    public interface IVehicleClient : IBaseClient
    {
        /// <summary>
        /// Permet de lister les véhicules avec leurs dates de dernières communications filtré par la date de dernière communication
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="from">Date de début de la plage horaire de dernière communication du véhicule</param>
        /// <param name="to">Date de fin de la plage horaire de dernière communication du véhicule</param>
        /// <param name="skip">Nombre d'élément à ignorer</param>
        /// <param name="take">Nombre d'élément à prendre en compte</param>
        /// <param name="asPerson">Impersonification</param>
        /// <returns>Renvoie une "KeyValuePair<int, List<Vehicle>>" où la clé (int) est le nombre total de véhicule et la value (List) les véhicules </returns>
        Task<KeyValuePair<int, List<Vehicle>>> ListFromLastCommunication(short pantheonCustomerId, DateTime from, DateTime to, int skip, int take, Guid? asPerson = null, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Permet de créér un nouveau véhicule si le véhicule n'existe pas en base ou bien de modifier
        /// c'est un create or update
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="itemToCreateOrUpdate">Véhicule à créer ou modifier</param>
        Task<Vehicle> CreateOrUpdate(short pantheonCustomerId, Vehicle itemToCreateOrUpdate, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de modifier le code carburant pour un ld [véhicule]
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="itemToCreateOrUpdate">Véhicule où le code carburant doit être mis à jour</param>
        Task UpdateFuelCode(short pantheonCustomerId, Vehicle itemToCreateOrUpdate, CancellationToken? cancellationToken = null);
        
        /// <summary>
        /// récupère un véhicule avec son identifiant dans la base FenteVel.
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="vehicleId">identifiant du véhicule</param>
        Task<Vehicle> Get(short pantheonCustomerId, Guid vehicleId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// récupère un véhicule avec son identifiant dans la base Quavenex.
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="id">Identifiant du véhicule</param>
        Task<Vehicle> GetVehicleFromRegistrationId(short pantheonCustomerId, int id, CancellationToken? cancellationToken = default);
        
        /// <summary>
        /// Récupère un véhicule avec le numéro d'immatriculation
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="registrationNumber">Numéro d'immatriculation du véhicule</param>
        Task<Vehicle> GetVehicleFromRegistrationNumber(short pantheonCustomerId, string registrationNumber, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de modifier un liste de véhicule en passant les immatriculations
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <param name="vehicles">Liste de véhicules à modifier avec leur immatriculation</param>
        Task<List<string>> UpdateFromRegistrationNumber(short pantheonCustomerId, List<Vehicle> vehicles, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer les véhicules électriques d'un client Pantheon
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant du client</param>
        /// <returns>Retourne la liste des véhicules electriques Pantheon</returns>
        Task<List<Vehicle>> ListActiveElectricForCustomer(short pantheonCustomerId, CancellationToken? cancellationToken = default);

        /// <summary>
        /// Permet de récupérer une liste de véhicules contenu dans la base Fentevel pour un client avec une liste d'immatriculation
        /// </summary>
        /// <param name="pantheonCustomerId">Identifiant client</param>
        /// <param name="registrationNumbers">Liste d'immatriculation des véhicules</param>
        Task<List<Vehicle>> ListVehicleFromRegistrationNumbers(short pantheonCustomerId, List<string> registrationNumbers, CancellationToken? cancellationToken = default);
    }
}
