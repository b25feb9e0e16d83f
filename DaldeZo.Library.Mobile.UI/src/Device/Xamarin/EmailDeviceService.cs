using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using Email = Xamarin.Essentials.Email;
using EmailMessage = Xamarin.Essentials.EmailMessage;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// Opens the mail app with a message ready to send, through Xamarin.Essentials.
    /// </summary>
    public class EmailDeviceService : IEmailDeviceService
    {
        public Task ComposeAsync(string subject, string body, params string[] to)
        {
            return Email.ComposeAsync(new EmailMessage(subject, body, to));
        }
    }
}
