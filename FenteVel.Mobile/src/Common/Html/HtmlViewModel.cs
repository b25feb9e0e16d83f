using System.Threading.Tasks;
using System.Windows.Input;
using System.Linq;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Collections.Generic;

namespace FenteVel.Mobile.Common.Html
{
    /// <summary>
    /// ViewModel to show html text and open the links it contains
    /// </summary>
    public class HtmlViewModel : ViewModelBase
    {
        #region Constants

        /// <summary>
        /// File prefix
        /// </summary>
        public const string FilePrefix = "file://";

        /// <summary>
        /// Mail prefix
        /// </summary>
        public const string MailPrefix = "mailto:";

        /// <summary>
        /// Phone prefix
        /// </summary>
        public const string PhonePrefix = "tel:";

        #endregion

        #region Members

        private readonly IBrowserDeviceService _browserDeviceService;
        private readonly IEmailDeviceService _emailDeviceService;
        private readonly IPhoneDialerDeviceService _phoneDialerDeviceService;
        
        string _text;
        #endregion

        #region Properties

        /// <summary>
        /// Command to open Link
        /// </summary>
        public ICommand OpenLinkCommand { get; }

        public string Text
        {
            get => _text;
            set => SetProperty(ref _text, value);
        }
        #endregion

        #region Constructor

        /// <summary>
        /// HtmlViewModel constructor
        /// </summary>
        /// <param name="browserDeviceService">
        /// Instance used to open a web browser
        /// </param>
        /// <param name="emailDeviceService">
        /// Instance used to open the Email application
        /// </param>
        /// <param name="phoneDialerDeviceService">
        /// Instance used to open the phone dialer application
        /// </param>
        public HtmlViewModel(
            IBrowserDeviceService browserDeviceService,
            IEmailDeviceService emailDeviceService,
            IPhoneDialerDeviceService phoneDialerDeviceService)
            :base(startCommandMode: CommandMode.AllExecutionsBackground, resumeCommandMode: CommandMode.AllExecutionsBackground, handleActivityVisibility: true)
        {
            _browserDeviceService = browserDeviceService;
            _emailDeviceService = emailDeviceService;
            _phoneDialerDeviceService = phoneDialerDeviceService;
            OpenLinkCommand = CommandFactory.CreateCommand<string>(OpenLinkAsync, rejectionMode: CommandMode.AllExecutionsBackground);
        }
        #endregion

        #region Private methods

        protected override Task InitializeAsync(object parameter)
        {
            // Any parameter that is not a string leaves Text unchanged.
            if (!(parameter is string text))
            {
                return Task.CompletedTask;
            }

            Text = text;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Gets the GET parameters from an url
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns>Array of url get paramaters</returns>
        private KeyValuePair<string, string>[] GetUrlParameters(string parameters)
        {

            // Splits a query such as "subject=Hi&body=Text" into pairs and unescapes each key and value.
            // A part without '=' gets a null value, and anything after a second '=' is dropped.
            return parameters
               .Split(@"&")
               .Select(parameter =>
               {
                   var p = parameter.Split(@"=");

                   return new KeyValuePair<string, string>(
                       System.Uri.UnescapeDataString(p[0]),
                       p.Length > 1 ? System.Uri.UnescapeDataString(p[1]) : null);
               })
               .ToArray();
        }

#pragma warning disable S1541
        /// <summary>
        /// Cl<see cref="OpenLinkCommand"/>
        /// </summary>
        /// <param name="link">
        /// Link to open
        /// </param>
        /// <returns></returns>
        private async Task OpenLinkAsync(string link)
        {
            if (string.IsNullOrWhiteSpace(link) || link.StartsWith(FilePrefix))
            {
                return;
            }

            if (link.StartsWith(MailPrefix))
            {
                // Everything before the first '?' holds the recipients and everything after it
                // holds the query.
                string[] parts = link.Split(@"?", System.StringSplitOptions.None);

                // Recipients are comma separated and trimmed, for example "mailto:a@x, b@y" gives
                // ["a@x", "b@y"].
                var actors = parts[0][(MailPrefix.Length)..].Split(@",", System.StringSplitOptions.None).Select(x => x.Trim()).ToArray();
                string subject = null;
                string body = null;

                if (parts.Length > 1)
                {
                    // The query is split first and each key and value is unescaped afterwards, so an
                    // escaped '&' or '=' inside a value stays part of it.
                    var get = GetUrlParameters(parts[1]);

                    // When a key is missing, FirstOrDefault returns a default pair, so subject or
                    // body stays null.
                    subject = get.FirstOrDefault(x => x.Key == @"subject").Value;
                    body = get.FirstOrDefault(x => x.Key == @"body").Value;
                }

                await _emailDeviceService.ComposeAsync(subject, body, actors);
            }
            else if (link.StartsWith(PhonePrefix))
            {
                // The number is passed to the dialer without the "tel:" prefix.
                _phoneDialerDeviceService.Open(link[(PhonePrefix.Length) ..]);
            }
            else
            {
                // Every other scheme is opened in the browser the system prefers.
                await _browserDeviceService.OpenAsync(link, BrowserLaunchMode.SystemPreferred);
            }
        }
        #endregion

#pragma warning restore S1541
    }
}
