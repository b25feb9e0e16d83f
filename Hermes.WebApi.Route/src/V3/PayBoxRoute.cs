/*
 * Holds the V3 PayBox path prefix, spelled "Paybox" with a lowercase b, and its one action name.
 */
namespace Hermes.WebApi.Route.V3
{
    /// <summary>
    /// Hermes PayBox Route
    /// </summary>
    public class PayBoxRoute
    {
        #region Routes
        public const string RoutePrefix = "V3/Paybox";
        #endregion

        #region Actions        
        public const string ConfirmTransaction = "ConfirmTransaction";
        #endregion
    }
}
