/*
 * Registers the button, carousel, vehicle detail and booking confirmation view models of the
 * on-demand flow with the module's dependency definitions, each through AddTransient.
 */
using FenteVel.Mobile.Features.OnDemand.Carousel;
using FenteVel.Mobile.Features.OnDemand.ConfirmBooking;
using FenteVel.Mobile.Features.OnDemand.VehicleDetail;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;
namespace FenteVel.Mobile.Features.OnDemand
{
    public class OnDemandModule : ModuleBase
    {
        public OnDemandModule()
        {
            base.DependencyDefinitions.AddTransient<OnDemandButtonViewModel>();
            base.DependencyDefinitions.AddTransient<OnDemandCarouselViewModel>();
            base.DependencyDefinitions.AddTransient<VehicleDetailPageViewModel>();
            base.DependencyDefinitions.AddTransient<ConfirmBookingPageViewModel>();
        }
    }
}
