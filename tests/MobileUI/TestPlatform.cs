// Test-side stand-in for the Xamarin.Forms platform: just what the MobileUI tests need (main thread =
// the caller's, no timers or rendering); the app's headless platform is stubs/Xamarin.Forms.Headless.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FenteVel.Tests.MobileUI
{
    /// <summary>
    /// One object serves as both the Xamarin.Forms platform services and the system resources
    /// provider, so Init installs both together.
    /// </summary>
    internal sealed class TestPlatform : IPlatformServices, ISystemResourcesProvider
    {
        /// <summary>
        /// Lazy runs the install only once per process, however many tests call Init, so the
        /// platform is never registered twice.
        /// </summary>
        private static readonly Lazy<bool> Installed = new(() =>
        {
            var platform = new TestPlatform();
            Device.PlatformServices = platform;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(platform);
            return true;
        });

        /// <summary>
        /// Reading Value triggers the one-time install; the result itself is discarded.
        /// </summary>
        public static void Init() => _ = Installed.Value;

        /// <summary>
        /// No invoke is ever required, and BeginInvokeOnMainThread runs the action inline, so any
        /// main-thread work happens synchronously on the calling test thread.
        /// </summary>
        public bool IsInvokeRequired => false;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;
        public void BeginInvokeOnMainThread(Action action) => action();
        /// <summary>
        /// The ticker never enables a timer, so nothing driven by it advances on its own.
        /// </summary>
        public Ticker CreateTicker() => new NoTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        /// <summary>
        /// Hashes return their input unchanged, so any cache key derived from them equals the
        /// original string.
        /// </summary>
        public string GetHash(string input) => input;
        public string GetMD5Hash(string input) => input;
        /// <summary>
        /// Every named font size, for any element, resolves to 14.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) { }
        /// <summary>
        /// Timer callbacks are dropped and never invoked.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback) { }
        public void QuitApplication() { }
        /// <summary>
        /// Every native measurement comes back as zero size.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new(Size.Zero);
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        private sealed class NoTicker : Ticker
        {
            protected override void EnableTimer() { }
            protected override void DisableTimer() { }
        }
    }
}
