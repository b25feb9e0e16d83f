/*
 * Holds the V3 EPCB path prefix and its one action name as string constants.
 */
namespace Hermes.WebApi.Route.V3
{
    public class EPCBRoute
    {
        #region Routes
        public const string RoutePrefix = "V3/EPCB";
        #endregion

        #region Actions
        public const string ConfirmTransaction = "ConfirmTransaction";
        #endregion
    }
}
