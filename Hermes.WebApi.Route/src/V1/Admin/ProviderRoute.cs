/*
 * Holds the V1 provider path prefix and four action names as string constants; because they are
 * const, other assemblies embed these values when they are compiled.
 */
using System.Collections.Generic;

namespace Hermes.WebApi.Route.V1.Admin
{
    /// <summary>
    /// Provider Routes
    /// </summary>
    public class ProviderRoute
    {
        #region Routes
        public const string RoutePrefix = "V1/Hermes/Provider";
        #endregion

        #region Actions
        public const string List = "List";
        public const string CreateOrUpdate = "CreateOrUpdate";
        public const string Get = "Get";
        public const string GetName = "GetName";
        #endregion
    }
}
