using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Common.Popup
{
    /// <summary>
    /// Class representing the popup module used to register the popup view models
    /// </summary>
    public class PopupModule : ModuleBase
    {
        #region Constructor

        /// <summary>
        /// Popup Module constructor
        /// </summary>
        public PopupModule()
        {
            // Transient, so every popup shown gets a fresh view model with no result left over
            // from an earlier one.
            DependencyDefinitions.AddTransient<TrueFalsePopupViewModel>();
        }
        #endregion
    }
}
