/*
 * Wraps the platform web view so navigation events reach view-model commands. The constructor
 * subscribes to Navigating and Navigated, and each handler checks its command's CanExecute before
 * running it. A null command is skipped, because the null-conditional result is then not true.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Control
{
    /// <summary>
    /// Web view that reports navigation to commands: NavigatingCommand gets the URL about to be
    /// opened, NavigatedErrorCommand runs when a navigation fails.
    /// </summary>
    public class CustomWebView : WebView
    {
        public static readonly BindableProperty NavigatedErrorCommandProperty = BindableProperty.Create(
            nameof(NavigatedErrorCommand), typeof(ICommand), typeof(CustomWebView));

        public static readonly BindableProperty NavigatingCommandProperty = BindableProperty.Create(
            nameof(NavigatingCommand), typeof(ICommand), typeof(CustomWebView));

        public CustomWebView()
        {
            Navigating += OnNavigating;
            Navigated += OnNavigated;
        }

        public ICommand NavigatedErrorCommand
        {
            get => (ICommand)GetValue(NavigatedErrorCommandProperty);
            set => SetValue(NavigatedErrorCommandProperty, value);
        }

        public ICommand NavigatingCommand
        {
            get => (ICommand)GetValue(NavigatingCommandProperty);
            set => SetValue(NavigatingCommandProperty, value);
        }

        void OnNavigated(object sender, WebNavigatedEventArgs e)
        {
            // Any result other than Success triggers the error command. It gets a null parameter
            // for both CanExecute and Execute.
            if (e.Result != WebNavigationResult.Success && NavigatedErrorCommand?.CanExecute(null) == true)
            {
                NavigatedErrorCommand.Execute(null);
            }
        }

        void OnNavigating(object sender, WebNavigatingEventArgs e)
        {
            // The URL is passed to both CanExecute and Execute. The event's Cancel flag is left
            // alone, so the navigation goes on whatever the command does.
            if (NavigatingCommand?.CanExecute(e.Url) == true)
            {
                NavigatingCommand.Execute(e.Url);
            }
        }
    }
}
