using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Common.Location
{
    /// <summary>
    /// Class representing the module used to manage the location description popup
    /// </summary>
    public class LocationModule : ModuleBase
    {
        #region Constructor

        /// <summary>
        /// LocationModule constructor
        /// </summary>
        public LocationModule()
        {
            // Transient, so each popup starts with empty address, description and opening hours.
            DependencyDefinitions.AddTransient<LocationDescriptionPopupViewModel>();
        }
        #endregion
    }
}
