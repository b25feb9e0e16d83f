/*
 * Configures the Android WebView behind CustomWebView so that it allows multiple windows and
 * reports a fixed mobile Chrome user agent.
 */
using Android.Views;
using FenteVel.Mobile.UI;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomWebView), typeof(FenteVel.Mobile.Android.Renderers.CustomWebViewRenderer))]
namespace FenteVel.Mobile.Android.Renderers
{
    public class CustomWebViewRenderer : WebViewRenderer
    {
        private const string UserAgentString = @"Mozilla/5.0 (Linux; Android 10; K) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/114.0.0.0 Mobile Safari/537.36";

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            // The base call creates Control first. When NewElement is null the renderer is being
            // detached, so Control is left alone.
            base.OnElementChanged(e);
            if (e.NewElement == null)
            {
                return;
            }
            Control.Settings.SetSupportMultipleWindows(true);
            Control.Settings.UserAgentString = UserAgentString;
        }
    }
}
