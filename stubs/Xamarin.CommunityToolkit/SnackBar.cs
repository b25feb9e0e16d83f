// Stands in for the Xamarin.CommunityToolkit snackbar: the message is printed where the user reads
// the screen, and the task ends when the snackbar would have gone (after Duration).
using System;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views.Options
{
    public class MessageOptions
    {
        public string Message { get; set; }

        public Color Foreground { get; set; } = Color.Default;
    }

    public class SnackBarOptions
    {
        public MessageOptions MessageOptions { get; set; } = new MessageOptions();

        public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(3);
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    public static class NavigableElementExtensions
    {
        /// <summary>
        /// The result tells whether an action of the snackbar was tapped; this snackbar has none.
        /// </summary>
        public static async Task<bool> DisplaySnackBarAsync(this VisualElement visualElement, SnackBarOptions snackBarOptions)
        {
            Console.WriteLine($"[snackbar] {snackBarOptions.MessageOptions?.Message}");
            await Task.Delay(snackBarOptions.Duration);
            return false;
        }
    }
}
