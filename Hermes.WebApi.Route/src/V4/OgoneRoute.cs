/*
 * Holds the V4 Ogone path prefix and its one action name; the V3 class shares this name and value.
 */
namespace Hermes.WebApi.Route.V4
{
    /// <summary>
    /// Hermes Ogone Route
    /// </summary>
    public class OgoneRoute
    {
        #region Routes
        public const string RoutePrefix = "V4/Ogone";
        #endregion

        #region Actions        
        public const string ConfirmTransaction = "ConfirmTransaction";
        #endregion
    }
}
