// Stands in for Xamarin.Essentials.AppInfo: the version of the running (entry) assembly; the settings
// screen it would open is printed.
using System;
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        static AssemblyName EntryName => (Assembly.GetEntryAssembly() ?? typeof(AppInfo).Assembly).GetName();

        public static string VersionString => (EntryName.Version ?? new Version(1, 0)).ToString(3);

        public static void ShowSettingsUI() => Console.WriteLine($"[device] settings of {EntryName.Name}");
    }
}
