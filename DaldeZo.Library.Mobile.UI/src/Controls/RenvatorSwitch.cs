/*
 * Subclasses the Xamarin.Forms Switch without adding members, so it behaves exactly like the base
 * Switch.
 */
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    public class RenvatorSwitch : Switch
    {
    }
}
