/*
 * Declares the asynchronous contract for anomaly operations of the web API client. It covers
 * creating or updating one or many anomalies, fetching one by id, changing its state, and
 * searching with an AnomalySearchParameter into either typed results or a raw string. Every call
 * takes an optional nullable cancellation token defaulting to null, and inherits the shared
 * members of IBaseClient.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Link;
using FenteVel.Entities;

namespace FenteVel.WebApi.Client.V1
{
	public interface IAnomalyClient : IBaseClient
	{
		// Create anomaly
		Task<Anomaly> CreateOrUpdate(Anomaly anomaly, CancellationToken? cancellationToken = default(CancellationToken?));

		// Create Range anomaly
		Task<IEnumerable<Anomaly>> CreateRange(IEnumerable<Anomaly> anomalies, CancellationToken? cancellationToken = default(CancellationToken?));

		// Get Anomaly
		Task<Anomaly> GetAnomaly(Guid anomalyId, CancellationToken? cancellationToken = default(CancellationToken?));
		/// <summary>
		/// Overload that passes a Link&lt;Anomaly&gt; along with the id.
		/// </summary>
		Task<Anomaly> GetAnomaly(Guid anomalyId, Link<Anomaly> link, CancellationToken? cancellationToken = default(CancellationToken?));

		// Update Anomaly state
		Task UpdateAnomalyState(Guid anomalyId, AnomalyState anomalyState, CancellationToken? cancellationToken = default(CancellationToken?));

		// Search anomalies as string
		Task<string> SearchAsString(AnomalySearchParameter anomalySearchParameter, CancellationToken? cancellationToken = default(CancellationToken?));

		// Search anomalies
		Task<KeyValuePair<int, List<Anomaly>>> Search(AnomalySearchParameter anomalySearchParameter, CancellationToken? cancellationToken = default(CancellationToken?));
	}
}
