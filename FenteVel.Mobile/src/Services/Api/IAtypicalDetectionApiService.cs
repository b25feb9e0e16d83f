/*
 * Asks whether a booking create parameter is atypical; the awaited result may be null.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;

namespace FenteVel.Mobile.Services.Api
{
    public interface IAtypicalDetectionApiService
    {
        Task<AtypicalDetectionResult?> IsAtypicalAsync(BookingCreateParameter bookingCreateParameter);
    }
}
