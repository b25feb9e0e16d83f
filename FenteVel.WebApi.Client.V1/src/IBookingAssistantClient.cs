using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1
{
	/// <summary>
	/// Client contract for linking booking assistants to contracts and subscribers.
	/// </summary>
	public interface IBookingAssistantClient : IBaseClient
	{
		#region Public methods

		/// <summary>
		/// Get all Contracts for an assistant
		/// </summary>
		/// <param name="assistantId"></param>
		/// <param name="cancellationToken"></param>
		Task<List<BookingAssistantContract>> ListContractsFromAssistantId(Guid assistantId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Set Associate Assistant and contract for Booking assistant
		/// </summary>
		/// <param name="personId"></param>
		/// <param name="contractId"></param>
		/// <param name="cancellationToken"></param>
		Task SetContractForBookingAssistant(Guid personId, Guid contractId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Delete Associate Assistant and contract for Booking assistant
		/// </summary>
		/// <param name="personId"></param>
		/// <param name="contractId"></param>
		/// <param name="cancellationToken"></param>
		Task DeleteContractForBookingAssistant(Guid personId, Guid contractId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Get all Subscribers for an assistant
		/// </summary>
		/// <param name="assistantId"></param>
		/// <param name="cancellationToken"></param>
		Task<List<BookingAssistantSubscriber>> ListSubscribersFromAssistantId(Guid assistantId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Set Associate Assistant and subscriber for Booking assistant
		/// </summary>
		/// <param name="assistantId"></param>
		/// <param name="subscriberId"></param>
		/// <param name="cancellationToken"></param>
		Task SetSubscriberForBookingAssistant(Guid assistantId, Guid subscriberId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Delete Associate Assistant and subscriber for Booking assistant
		/// </summary>
		/// <param name="assistantId"></param>
		/// <param name="subscriberId"></param>
		/// <param name="cancellationToken"></param>
		Task DeleteSubscriberForBookingAssistant(Guid assistantId, Guid subscriberId, CancellationToken? cancellationToken = default(CancellationToken?));
		#endregion
	}
}
