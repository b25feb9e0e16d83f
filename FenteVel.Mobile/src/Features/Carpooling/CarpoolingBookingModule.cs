using FenteVel.Mobile.Features.Carpooling.CarpoolConfirmation;
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.Carpooling
{
    /// <summary>
    /// Registers the pages that close a carpool: the success of a request and the declaration of
    /// absent passengers.
    /// </summary>
    public class CarpoolingBookingModule : ModuleBase
    {
        public CarpoolingBookingModule()
        {
            DependencyDefinitions.AddTransient<AbsentPassengersDeclarationPageViewModel>();
            DependencyDefinitions.AddTransient<CarpoolRequestSuccessPageViewModel>();
        }
    }
}
