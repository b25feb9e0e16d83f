/*
 * Holds the V1 provider-type path prefix and its single action name as string constants.
 */
using System.Collections.Generic;

namespace Hermes.WebApi.Route.V1.Admin
{
    public class ProviderTypeRoute
    {
        #region Routes
        public const string RoutePrefix = "V1/Hermes/ProviderType";
        #endregion

        #region Actions        
        public const string List = "List";
        #endregion
    }
}
