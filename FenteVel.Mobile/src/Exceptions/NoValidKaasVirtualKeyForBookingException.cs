/*
 * Business exception raised when no KAAS key matches a booking's virtual key. Its message adds the
 * KAAS keys joined with " - " and then the booking key, each after a blank line. For example, keys
 * k1 and k2 give "Clé(s) KAAS : k1 - k2". Both values stay available as properties.
 */
using System;
using System.Collections.Generic;
using FenteVel.Mobile.Features.Vehicle.Resources;

namespace FenteVel.Mobile.Exceptions;

public class NoValidKaasVirtualKeyForBookingException : BusinessException
{
    /// <summary>
    /// string.Join throws ArgumentNullException when kaasVirtualKeys is null, so callers must pass
    /// a list, even an empty one.
    /// </summary>
    public NoValidKaasVirtualKeyForBookingException(string bookingVirtualKeyId, List<string> kaasVirtualKeys) : base(
        i18n.AppResources.GlobalErrorTitle,
        VehicleResources.NoVirtualKeyCorrespondingToBooking + Environment.NewLine + Environment.NewLine + "Clé(s) KAAS : " + string.Join(" - ", kaasVirtualKeys) + Environment.NewLine + Environment.NewLine + "Clé réservation : " + bookingVirtualKeyId)
    {
        BookingVirtualKeyId = bookingVirtualKeyId;
        KaasVirtualKeys = kaasVirtualKeys;
    }

    public string BookingVirtualKeyId { get; }
    public IEnumerable<string> KaasVirtualKeys { get; }
}
