/*
 * Registers the four view models of the administrative feature with the module's dependency
 * definitions through AddTransient, so each resolution is meant to produce a new instance; the
 * constructor is the only place this registration happens.
 */
using FenteVel.Mobile.Features.Administrative.DeactivationReason;
using FenteVel.Mobile.Features.Administrative.Vehicle;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.Administrative
{
    public class AdministrativeModule : ModuleBase
    {
        #region Construct

        public AdministrativeModule()
        {
            DependencyDefinitions.AddTransient<AdministrativeViewModel>();
            DependencyDefinitions.AddTransient<VehiclesCollectionViewModel>();
            DependencyDefinitions.AddTransient<VehiclePageViewModel>();
            DependencyDefinitions.AddTransient<DeactivationReasonPopupViewModel>();
        }

        #endregion
    }
}
