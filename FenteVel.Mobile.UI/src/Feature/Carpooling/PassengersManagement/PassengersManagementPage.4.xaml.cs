namespace FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement
{
    using FenteVel.BusinessObject;
    using FenteVel.Entities;
    using FenteVel.Mobile.UI.Control.Carpooling.PassengerItem;
    using FenteVel.Mobile.UI.Control.Page;
    using Xamarin.CommunityToolkit.Behaviors.Internals;
    using Xamarin.CommunityToolkit.Extensions;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using PassengersManagementExtensions = Mobile.Features.Carpooling.PassengersManagementExtensions;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengersManagementPage : NavigationBarPage
    {
    }
}
