/*
 * Extends the map pin with two bindable command properties, one for taps on the pin's info window
 * and one for taps on the marker itself. The properties only store the commands, and nothing here
 * executes them.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace FenteVel.Mobile.UI.Feature.Map
{
    public class CustomPin : Xamarin.Forms.Maps.Pin
    {
        /// <summary>
        /// With OneTime binding, the command is taken from the binding source once when the binding
        /// is applied, and later changes in the source are not picked up.
        /// </summary>
        public static readonly BindableProperty InfoWindowClickCommandProperty = BindableProperty.Create("InfoWindowClickCommand", typeof(ICommand), typeof(Pin), null, BindingMode.OneTime, null, null, null, null, null);
        public static readonly BindableProperty MarkerClickCommandProperty = BindableProperty.Create("MarkerClickCommand", typeof(ICommand), typeof(Pin), null, BindingMode.OneTime, null, null, null, null, null);

        public ICommand InfoWindowClickCommand
        {
            get { return (ICommand)GetValue(InfoWindowClickCommandProperty); }
            set { SetValue(InfoWindowClickCommandProperty, value); }
        }

        public ICommand MarkerClickCommand
        {
            get { return (ICommand)GetValue(MarkerClickCommandProperty); }
            set { SetValue(MarkerClickCommandProperty, value); }
        }
    }
}
