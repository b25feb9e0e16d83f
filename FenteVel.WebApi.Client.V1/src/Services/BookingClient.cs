using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;

namespace FenteVel.WebApi.Client.V1.Services
{
	public partial class BookingClient : BaseClient, IBookingClient
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FenteVel.WebApi.Client.V1.Services.BookingClient"/> class.
		/// </summary>
		/// <param name="baseUri">The base uri.</param>
		/// <param name="login">The login.</param>
		/// <param name="password">The password.</param>
		/// <param name="forwardedFor">The X-Forwarded-For header, if it exists  new a database will be created for this user.</param>
		public BookingClient(string baseUri, string login, string password, string forwardedFor = null)
			: base(baseUri, "V1/Services/Booking", login, password, forwardedFor: forwardedFor)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FenteVel.WebApi.Client.V1.Services.BookingClient"/> class.
		/// </summary>
		/// <param name="baseUri">The base URI.</param>
		/// <param name="token">The token.</param>
		/// <param name="tokenExpiration">The token expiration.</param>
		/// <param name="forwardedFor">The X-Forwarded-For header, if it exists  new a database will be created for this user.</param>
		public BookingClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
			: base(baseUri, "V1/Services/Booking", token, tokenExpiration, forwardedFor)
		{
		}

		/// <summary>
		/// Lists the booking with a end date greater than the selected one. Returns the total amount and the list of results.
		/// </summary>
		/// <returns>The booking list.</returns>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="from">The start date from limit to return.</param>
		/// <param name="to">The start date to limit to return.</param>
		/// <param name="skip">The number of elements to skip before being return.</param>
		/// <param name="take">The maximum number of element to return.</param>
		/// <param name="asPerson">Optional, impersonate the person for the Security.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		public async Task<KeyValuePair<int, List<Booking>>> ListFromEndDate(
			short pantheonCustomerId,
			DateTime from,
			DateTime to,
			int skip, int take,
			Guid? asPerson = null,
			CancellationToken? cancellationToken = null)
		{
			// The asPerson headers are added only when impersonating. Skip and take page through
			// the results. The reply pairs the total count with the current page, so the count can
			// be larger than the list.
			return (await this.WebApiClient.Get("ListFromEndDate", asPerson.ToImpersonateHeaders(), cancellationToken, pantheonCustomerId.ToString(CultureInfo.InvariantCulture), from.ToString(DateFormat, CultureInfo.InvariantCulture), to.ToString(DateFormat, CultureInfo.InvariantCulture), skip.ToString(CultureInfo.InvariantCulture), take.ToString(CultureInfo.InvariantCulture))).Deserialize<KeyValuePair<int, List<Booking>>>();
		}

		/// <summary>
		///  Search le trajet entre les deux date.
		/// </summary>
		/// <returns>The booking list.</returns>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="bookingSearchParameter">ListOrganizations and parkings</param>
		/// <param name="asPerson">Optional, impersonate the person for the Security.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		public async Task<KeyValuePair<int, List<BookingSearch>>> Search(
			short pantheonCustomerId,
			BookingSearchParameter bookingSearchParameter,
			   Guid? asPerson = null,
			CancellationToken? cancellationToken = null)
		{
			// The route comes from nameof. The reply has the same total-and-page shape as
			// ListFromEndDate.
			return (await this.WebApiClient.Post(nameof(Search), bookingSearchParameter, asPerson.ToImpersonateHeaders(), cancellationToken, pantheonCustomerId.ToString())).Deserialize<KeyValuePair<int, List<BookingSearch>>>();
		}

		/// <summary>
		/// Create a new booking.
		/// </summary>
		/// <returns>The created booking.</returns>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="personId">Person id.</param>
		/// <param name="bookingCreateParameter">Booking parameters.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		public async Task<Booking> CreateBooking(short pantheonCustomerId, Guid personId, BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null)
		{
			// The parameters are the body and the customer and person ids go in the route.
			// Renaming the method changes the URL because the route comes from nameof.
			return (await this.WebApiClient.Post(nameof(CreateBooking), bookingCreateParameter, cancellationToken, pantheonCustomerId.ToString(), personId.ToString())).Deserialize<Booking>();
		}

		/// <summary>
		/// Create a new booking.
		/// </summary>
		/// <returns>The created booking.</returns>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="personId">Person id.</param>
		/// <param name="bookingCreateConfirmParameter">Booking parameters.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		public async Task<Booking> CreateConfirmBooking(short pantheonCustomerId, Guid personId, BookingCreateConfirmParameter bookingCreateConfirmParameter, CancellationToken? cancellationToken = null)
		{
			// Same shape as CreateBooking, but it posts to the CreateConfirmBooking route with its
			// own parameter type.
			return (await this.WebApiClient.Post(nameof(CreateConfirmBooking), bookingCreateConfirmParameter, cancellationToken, pantheonCustomerId.ToString(), personId.ToString())).Deserialize<Booking>();
		}

		/// <summary>
		/// Cancel a new booking.
		/// </summary>
		/// <returns>An asynchronous task.</returns>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="personId">Person id.</param>
		/// <param name="bookingCancelParameter">Booking cancel parameters.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		public async Task CancelBooking(short pantheonCustomerId, Guid personId, BookingCancelParameter bookingCancelParameter, CancellationToken? cancellationToken = null)
		{
			// Nothing from the reply is read, so the only sign of failure is whatever the
			// underlying client does.
			await this.WebApiClient.Post(nameof(CancelBooking), bookingCancelParameter, cancellationToken, pantheonCustomerId.ToString(), personId.ToString());
		}

		/// <summary>
		///  Annule toutes les réservations d'une personne pour une date.
		/// </summary>
		/// <param name="pantheonCustomerId">The pantheon customer id.</param>
		/// <param name="personId">The person id.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
		public async Task CancelBookings(short pantheonCustomerId, Guid personId, CancellationToken? cancellationToken = null)
		{
			// Posts with a null body. Only the customer and the person are sent, so no date is
			// given here.
			await WebApiClient.Post("CancelBookings", null, cancellationToken, pantheonCustomerId.ToString(), personId.ToString());
        }

		/// <summary>
		/// Get the next maintenance booking for the vehicle vehicleId, begining with the booking starting the most in advance.
		/// </summary>
		/// <returns>The booking found.</returns>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="vehicleId">The vehicle id to search in.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		public async Task<List<Booking>> ListNextMaintenanceForVehicle(short pantheonCustomerId, Guid vehicleId, CancellationToken? cancellationToken = null)
		{
			// Sent as a GET with the route taken from nameof. The reply is a list, which may hold
			// more than one booking.
			return (await this.WebApiClient.Get(nameof(ListNextMaintenanceForVehicle), cancellationToken, pantheonCustomerId.ToString(), vehicleId.ToString())).Deserialize<List<Booking>>();
		}

		/// <summary>
		/// Get a BookingCreateParameter to create a maintenance operation.
		/// </summary>
		/// <returns>The BookingCreateParameter created.</returns>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="personId">Person id.</param>
		/// <param name="parkingId">The parking id to use for the reservation.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		public async Task<BookingCreateParameter> GetMaintenanceBookingCreateParameter(short pantheonCustomerId, Guid personId, Guid parkingId, CancellationToken? cancellationToken = null)
		{
			// This only builds parameters for a maintenance booking. A separate CreateBooking call
			// is still needed to create it.
			return (await this.WebApiClient.Get(nameof(GetMaintenanceBookingCreateParameter), cancellationToken, pantheonCustomerId.ToString(), personId.ToString(), parkingId.ToString())).Deserialize<BookingCreateParameter>();
		}

		/// <summary>
		/// Update a new booking.
		/// </summary>
		/// <returns>The update booking.</returns>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="personId">Person id.</param>
		/// <param name="bookingUpdateParameter">Booking update parameters.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		public async Task<Booking> UpdateBooking(short pantheonCustomerId, Guid personId, BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null)
		{
			// The route comes from nameof and the reply is the updated booking.
			return (await this.WebApiClient.Post(nameof(UpdateBooking), bookingUpdateParameter, cancellationToken, pantheonCustomerId.ToString(), personId.ToString())).Deserialize<Booking>();
		}

		/// <summary>
		/// Extend a booking.
		/// </summary>
		/// <returns>The extend booking.</returns>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="personId">Person id.</param>
		/// <param name="bookingExtendParameter">Booking extend parameters.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		public async Task<Booking> ExtendBooking(short pantheonCustomerId, Guid personId, BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = null)
		{
			// The route comes from nameof and the reply is the extended booking.
			return (await this.WebApiClient.Post(nameof(ExtendBooking), bookingExtendParameter, cancellationToken, pantheonCustomerId.ToString(), personId.ToString())).Deserialize<Booking>();
		}

		/// <summary>
		/// Reassign unavailabilities for a vehicle Id.
		/// </summary>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="vehicleId">Vehicle id.</param>
		/// <param name="theoreticalStartDate">The start date.</param>
		/// <param name="theoreticalEndDate">The end date.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		public async Task ReassignUnavailabilities(short pantheonCustomerId, Guid vehicleId, DateTime theoreticalStartDate, DateTime theoreticalEndDate,  CancellationToken? cancellationToken = null)
		{
			// Sent as a GET even though it changes data, and without the cancellation token. Both
			// dates are formatted with DateFormat.
			await this.WebApiClient.Get(nameof(ReassignUnavailabilities), pantheonCustomerId.ToString(), vehicleId.ToString(), theoreticalStartDate.ToString(DateFormat, CultureInfo.InvariantCulture), theoreticalEndDate.ToString(DateFormat, CultureInfo.InvariantCulture));
		}
	}
}
