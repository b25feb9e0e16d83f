/*
 * A version-qualified route prefix plus one action segment for creating booking parameters.
 */
namespace FenteVel.WebApi.Route.V1
{
    public class BookingParameterRoute
    {
        public const string RoutePrefix = "V1/BookingParameter";

        public const string CreateBookingParameter = "CreateBookingParameter";
    }
}
