/*
 * Subclasses the Xamarin.Forms activity indicator, adding only an empty constructor.
 */
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls
{
public class RenvatorActivityIndicator : Xamarin.Forms.ActivityIndicator
{
    public RenvatorActivityIndicator()
    {
    }
}
}
