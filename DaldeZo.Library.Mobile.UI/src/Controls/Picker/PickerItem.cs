using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls.Picker
{
    /// <summary>
    /// Root of an item template in a picker list; it shows its content.
    /// </summary>
    public class PickerItem : ContentView
    {
    }
}
