using FenteVel.Mobile.Features.Administrative.Vehicle;
using FenteVel.Mobile.UI.Control.Page;
using DaldeZo.Library.Notify;
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Administrative.Vehicle
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class VehiclePage : AccessPage
    {
        [GeneratedCode( "Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0" )]
        private DaldeZo.Library.Mobile.UI.Controls.VectorImage VehiclePicture;

        private void __InitComponentRuntime()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof( global::FenteVel.Mobile.UI.Feature.Administrative.Vehicle.VehiclePage ));
            VehiclePicture = this.FindByName<global::DaldeZo.Library.Mobile.UI.Controls.VectorImage>("VehiclePicture");
        }
    }
}
