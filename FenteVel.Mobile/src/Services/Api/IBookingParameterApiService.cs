/*
 * Declares one awaitable operation that creates a BookingParameter record.
 */
using System.Threading.Tasks;
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

public interface IBookingParameterApiService
{
    Task CreateBookingParameter(BookingParameter bookingParameter);
}
