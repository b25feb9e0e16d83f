// Stand-in for Android's WebView renderer and its CookieManager: a page a Xamarin.Forms WebView
// shows is fetched over HTTP with one cookie jar for the whole app. Each address it goes to,
// redirects included, is announced as Navigating (which may cancel it), the end as Navigated
// (Failure when the server cannot be reached), and the screen prints the page's text.
using System;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace Xamarin.Forms.Headless
{
    public static class HeadlessWebView
    {
        /// <summary>The cookies every web view of the app received (Android's CookieManager).</summary>
        public static CookieContainer Cookies { get; } = new CookieContainer();

        // Declared after Cookies, which it uses: static fields start in the order written.
        private static readonly HttpClient Client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = false });
        private static readonly ConditionalWeakTable<WebView, Shown> Pages = new ConditionalWeakTable<WebView, Shown>();

        private class Shown
        {
            public string Source;
            public string Text;
        }

        private static string Key(WebViewSource source) => source is UrlWebViewSource url ? url.Url : (source as HtmlWebViewSource)?.Html;

        /// <summary>Loads the view's source when it is not the one loaded last; true when it did.</summary>
        public static bool Load(WebView view)
        {
            var key = Key(view.Source);
            var shown = Pages.GetOrCreateValue(view);
            if (key == null || key == shown.Source)
            {
                return false;
            }
            shown.Source = key;
            shown.Text = view.Source is HtmlWebViewSource html ? TextOf(html.Html) : Navigate(view, key);
            return true;
        }

        /// <summary>The text of the page the view shows.</summary>
        public static string TextOf(WebView view) => Pages.TryGetValue(view, out var shown) ? shown.Text : null;

        private static string Navigate(WebView view, string url)
        {
            var controller = (IWebViewController)view;
            for (var redirects = 0; redirects < 20; redirects++)
            {
                var source = new UrlWebViewSource { Url = url };
                var navigating = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, source, url);
                controller.SendNavigating(navigating);
                if (navigating.Cancel)
                {
                    return null;
                }
                HttpResponseMessage response;
                try
                {
                    response = Client.GetAsync(url).GetAwaiter().GetResult();
                }
                catch (Exception e) when (e is HttpRequestException || e is InvalidOperationException)
                {
                    controller.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, url, WebNavigationResult.Failure));
                    return $"(cannot reach {url})";
                }
                if ((int)response.StatusCode >= 300 && (int)response.StatusCode < 400 && response.Headers.Location != null)
                {
                    url = new Uri(new Uri(url), response.Headers.Location).ToString();
                    continue;
                }
                var text = TextOf(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                controller.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, url, WebNavigationResult.Success));
                return text;
            }
            return null;
        }

        private static string TextOf(string html)
        {
            var text = Regex.Replace(html ?? string.Empty, "<(script|style|head)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]+>", "\n");
            text = Regex.Replace(WebUtility.HtmlDecode(text), "[ \\t\\r]*\\n\\s*", "\n").Trim();
            return text;
        }
    }
}
