/*
 * Holds the V4 Ingenico path prefix and its one action name; the V3 class shares this name, so the
 * namespace selects it.
 */
namespace Hermes.WebApi.Route.V4
{
    /// <summary>
    /// Hermes Ingenico Route
    /// </summary>
    public class IngenicoRoute
    {
        #region Routes
        public const string RoutePrefix = "V4/Ingenico";
        #endregion

        #region Actions        
        public const string ConfirmTransaction = "ConfirmTransaction";
        #endregion
    }
}
