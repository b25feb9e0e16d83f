using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1
{
	/// <summary>
	/// Client contract for configuring atypical detection rules and checking bookings against them.
	/// </summary>
	public interface IAtypicalDetectionClient : IBaseClient
	{
		#region Public methods

		/// <summary>
		/// Add an AtypicalDetection
		/// </summary>
		/// <param name="atypicalDetection"></param>
		/// <param name="cancellationToken"></param>
		Task<AtypicalDetection> CreateOrUpdate(AtypicalDetection atypicalDetection, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Get an atypical detection for an id
		/// </summary>
		/// <param name="atypicalDetectionId"></param>
		/// <param name="cancellationToken"></param>
		Task<AtypicalDetection> GetAtypicalDetection(Guid atypicalDetectionId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Return the list of atypical detection
		/// </summary>
		/// <param name="cancellationToken"></param>
		Task<List<AtypicalDetection>> List(CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Return the list of true or false atypical detection
		/// </summary>
		/// <param name="cancellationToken"></param>
		Task<List<AtypicalDetection>> List(bool active, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Delete an atypical detection for an id
		/// </summary>
		/// <param name="atypicalDetectionId"></param>
		/// <param name="cancellationToken"></param>
		Task Delete(Guid atypicalDetectionId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Check if the AtypicalDetection exist for the ParentLeafId of the organization
		/// </summary>
		/// <param name="organizationId"></param>
		/// <param name="atypicalDetectionId"></param>
		/// <param name="cancellationToken"></param>
		Task<bool> Exist(Guid? organizationId, Guid? atypicalDetectionId, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Check if the booking is atypical in the current organization
		/// </summary>
		/// <param name="booking"></param>
		/// <param name="cancellationToken"></param>
		Task<KeyValuePair<bool, AtypicalDetectionConditions?>> IsAtypicalByBooking(Booking booking, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Return if a booking is atypical from bookingManagment
		/// </summary>
		/// <param name="booking"></param>
		/// <param name="cancellationToken"></param>
		Task<AtypicalDetectionResult> IsAtypical(BookingCreateParameter booking, CancellationToken? cancellationToken = default(CancellationToken?));

		/// <summary>
		/// Get atypical reason not accepted
		/// </summary>
		/// <param name="bookingId"></param>
		/// <param name="cancellationToken"></param>
		Task<string> GetAtypicalReasonNotAccepted(Guid bookingId, CancellationToken? cancellationToken = default(CancellationToken?));
		#endregion
	}
}
