/*
 * Holds the V4 EPCB path prefix and its one action name; the V3 class has the same name, so the
 * namespace selects it.
 */
namespace Hermes.WebApi.Route.V4
{
    /// <summary>
    /// Hermes EPCB Route
    /// </summary>
    public class EPCBRoute
    {
        #region Routes
        public const string RoutePrefix = "V4/EPCB";
        #endregion

        #region Actions
        public const string ConfirmTransaction = "ConfirmTransaction";
        #endregion
    }
}
