// Stands in for Xamarin.Essentials Launcher, Browser, Email, PhoneDialer and Map: this machine has no
// other apps, so each prints what it was asked to open.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task OpenAsync(string uri) => DeviceOutput.Open("open", uri);
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode) =>
            DeviceOutput.Open(launchMode == BrowserLaunchMode.External ? "browser (external)" : "browser", uri);
    }

    public class EmailMessage
    {
        public EmailMessage(string subject, string body, params string[] to)
        {
            Subject = subject;
            Body = body;
            To = to?.ToList() ?? new List<string>();
        }

        public string Subject { get; }

        public string Body { get; }

        public List<string> To { get; }
    }

    public static class Email
    {
        public static Task ComposeAsync(EmailMessage message) =>
            DeviceOutput.Open("email", $"to={string.Join(";", message.To)} subject={message.Subject} body={message.Body}");
    }

    public static class PhoneDialer
    {
        /// <summary>
        /// A null or blank number is just printed here, unlike Xamarin.Essentials, which throws
        /// ArgumentNullException for it.
        /// </summary>
        public static void Open(string number) => DeviceOutput.Open("phone", number);
    }

    public class MapLaunchOptions
    {
        public string Name { get; set; }
    }

    public static class Map
    {
        public static Task OpenAsync(double latitude, double longitude, MapLaunchOptions options) =>
            DeviceOutput.Open("map", string.Format(CultureInfo.InvariantCulture, "{0},{1} {2}", latitude, longitude, options?.Name));
    }

    static class DeviceOutput
    {
        public static Task Open(string what, string target)
        {
            Console.WriteLine($"[device] {what}: {target}");
            return Task.CompletedTask;
        }
    }
}
