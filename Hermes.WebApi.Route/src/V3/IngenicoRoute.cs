/*
 * Holds the V3 Ingenico path prefix and its one action name as string constants.
 */
namespace Hermes.WebApi.Route.V3
{
    public class IngenicoRoute
    {
        #region Routes
        public const string RoutePrefix = "V3/Ingenico";
        #endregion

        #region Actions
        public const string ConfirmTransaction = "ConfirmTransaction";
        #endregion
    }
}
