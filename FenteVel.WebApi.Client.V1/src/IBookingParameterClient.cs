/*
 * Declares a single asynchronous call that takes a BookingParameter to create and returns a
 * BookingParameter, with an optional nullable CancellationToken.
 */
using FenteVel.BusinessObject;
using System.Threading;
using System.Threading.Tasks;
using Booking = FenteVel.BusinessObject.Booking;

namespace FenteVel.WebApi.Client.V1 {
    public interface IBookingParameterClient : DaldeZo.Library.WebApi.Client.IBaseClient {
        Task<BookingParameter> CreateBookingParameter(BookingParameter bookingParameter, CancellationToken? cancellationToken = null);
    }
}
