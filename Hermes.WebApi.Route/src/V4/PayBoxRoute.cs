/*
 * Holds the V4 PayBox path prefix, spelled "Paybox" with a lowercase b, and its one action name.
 */
namespace Hermes.WebApi.Route.V4
{
    /// <summary>
    /// Hermes PayBox Route
    /// </summary>
    public class PayBoxRoute
    {
        #region Routes
        public const string RoutePrefix = "V4/Paybox";
        #endregion

        #region Actions        
        public const string ConfirmTransaction = "ConfirmTransaction";
        #endregion
    }
}
