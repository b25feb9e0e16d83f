// Stands in for Xamarin.CommunityToolkit.Helpers.XCT: Init keeps the toolkit's assembly loaded; there is
// no platform part to set up here.
namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XCT
    {
        public static void Init()
        {
        }
    }
}
