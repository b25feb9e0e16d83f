/*
 * Holds the V3 Ogone path prefix and its one transaction-confirmation action name as string
 * constants.
 */
namespace Hermes.WebApi.Route.V3
{
    /// <summary>
    /// Hermes Ogone Route
    /// </summary>
    public class OgoneRoute
    {
        #region Routes
        public const string RoutePrefix = "V3/Ogone";
        #endregion

        #region Actions        
        public const string ConfirmTransaction = "ConfirmTransaction";
        #endregion
    }
}
