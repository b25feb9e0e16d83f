/*
 * A parking pair is restricted only when both are given, the customer cannot book across all
 * organizations, and the two parkings belong to different organizations.
 */
using FenteVel.BusinessObject;
using Pantheon.BusinessObject;

namespace FenteVel.Mobile.Helpers;

public static class CustomerExtensions
{
    public static bool HasOrganizationRestrictionsForParkings(this Customer customer, Parking? departure, Parking? destination)
    {
        if (departure is null || destination is null)
            return false;

        return !customer.AllowBookingForAllOrganization && !departure.HasSameOrganizationAs(destination);
    }
}
