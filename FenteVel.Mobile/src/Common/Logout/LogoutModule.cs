using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Common.Logout
{
    /// <summary>
    /// Class representing the module used to manage the logout popup
    /// </summary>
    public class LogoutModule : ModuleBase
    {
        #region Constructor

        /// <summary>
        /// LogoutModule constructor
        /// </summary>
        public LogoutModule()
        {
            // Transient, so each logout request resolves its own view model.
            DependencyDefinitions.AddTransient<LogoutViewModel>();
        }
        #endregion
    }
}
