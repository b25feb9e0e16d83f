using System;
using System.Threading;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using FenteVel.BusinessObject;

namespace FenteVel.WebApi.Client.V1
{
	/// <summary>
	/// Client contract for acting on atypical confirmations. Each bool result reports the outcome
	/// returned by the service.
	/// </summary>
	public interface IAtypicalConfirmationClient : IBaseClient
	{
		#region Public methods

		/// <summary>
		/// Cancel the atypical confirmation Id for the current user
		/// </summary>
		/// <param name="atypicalConfirmationId"></param> 
		/// <param name="cancellationToken"></param>
		Task<bool> CancelAtypicalConfirmation(Guid atypicalConfirmationId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Confirm the atypical confirmation Id for the current user
		/// </summary>
		/// <param name="atypicalConfirmationId"></param> 
		/// <param name="cancellationToken"></param>
		Task<bool> ConfirmAtypicalConfirmation(Guid atypicalConfirmationId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Confirm the atypical confirmation id as administrator
		/// </summary>
		/// <param name="atypicalConfirmationId"></param> 
		/// <param name="cancellationToken"></param>
		Task<bool> ConfirmAtypicalConfirmationAsAdministrator(Guid atypicalConfirmationId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Get the atypical confirmation Id for the current user
		/// </summary>
		/// <param name="atypicalConfirmationId"></param> 
		/// <param name="cancellationToken"></param>
		Task<AtypicalConfirmation> GetAtypicalConfirmation(Guid atypicalConfirmationId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Desactive the atypical confirmation
		/// </summary>
		/// <param name="atypicalConfirmationId"></param>
		/// <param name="cancellationToken"></param>
		Task Desactive(Guid atypicalConfirmationId, CancellationToken? cancellationToken = default(CancellationToken?));
		#endregion
	}
}
