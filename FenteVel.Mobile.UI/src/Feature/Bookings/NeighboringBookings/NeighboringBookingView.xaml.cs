using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.NeighboringBookings;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class NeighboringBookingView : StackLayout
{
	/// <summary>
	/// Initializes a new instance of the <see cref="NeighboringBookingView"/> class.
	/// </summary>
	public NeighboringBookingView()
	{
		// Builds the XAML children; bindings are compiled against NeighboringEventViewModel via
		// x:DataType.
		this.InitializeComponent();
	}
}
