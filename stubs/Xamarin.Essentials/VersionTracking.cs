// Stands in for Xamarin.Essentials.VersionTracking: each tracked launch adds its version, once, to the
// version history kept in the preferences file.
using System.Linq;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        const string VersionsKey = "VersionTracking.Versions";

        public static void Track()
        {
            string[] history = Preferences.Get(VersionsKey, string.Empty).Split('|').Where(v => v.Length > 0).ToArray();
            if (!history.Contains(AppInfo.VersionString))
                Preferences.Set(VersionsKey, string.Join("|", history.Append(AppInfo.VersionString)));
        }
    }
}
