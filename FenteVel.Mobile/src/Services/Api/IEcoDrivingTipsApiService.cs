/*
 * Declares one lookup that returns eco-driving tip text keyed by EcoDrivingType for a booking.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.Entities;

namespace FenteVel.Mobile.Services.Api;

public interface IEcoDrivingTipsApiService
{
    Task<Dictionary<EcoDrivingType, string>> GetTipsFromBookingId(Guid bookingId);
}
