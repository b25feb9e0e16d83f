/*
 * Holds the V1 card path prefix and two action names as compile-time string constants, so callers
 * share one spelling of each.
 */
using System.Collections.Generic;

namespace Hermes.WebApi.Route.V1.Admin
{
    /// <summary>
    /// Card Routes
    /// </summary>
    public class CardRoute
    {
        #region Routes
        public const string RoutePrefix = "V1/Hermes/Card";
        #endregion

        #region Actions        
        public const string List = "List";
        public const string Get = "Get";
        #endregion
    }
}
