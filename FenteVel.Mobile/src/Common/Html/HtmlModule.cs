using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Common.Html
{
    /// <summary>
    /// Class representing the module used to register the html view models
    /// </summary>
    public class HtmlModule : ModuleBase
    {
        #region Constructor

        /// <summary>
        /// HtmlModule constructor
        /// </summary>
        public HtmlModule()
        {
            // Transient, so every HtmlPopupViewModel receives its own HtmlViewModel, not one
            // shared with other screens.
            DependencyDefinitions.AddTransient<HtmlViewModel>();
            DependencyDefinitions.AddTransient<HtmlPopupViewModel>();
        }
        #endregion
    }
}
