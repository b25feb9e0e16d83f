using FenteVel.Mobile.Features.Bookings;
using Sharpnado.Shadows;
using System.Runtime.CompilerServices;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings;

public partial class BookingsDataTemplatesDictionary : ResourceDictionary
{
}
