using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using FenteVel.Mobile.UI.Control.Page;
using DaldeZo.Library.Mobile.IoC;
using FenteVel.Mobile.Features.Notifications;
using FenteVel.BusinessObject;
using FenteVel.Mobile.UI.ObjectHandler.Notification;

namespace FenteVel.Mobile.UI.Feature.Notifications
{
	/// <summary>
	/// Notification page that shows the notifications
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NotificationsPage : CardPage
	{
		/// <summary>
		/// Constructs from <see cref="INotificationsViewModel"/> applying instructions from <see cref="XamlCompilationOptions.Compile"/>
		/// </summary>
		/// <param name="viewModel">View Model of Notifications</param>
		public NotificationsPage(INotificationsViewModel viewModel) : base(viewModel)
		{
			// Builds the controls declared in the page's XAML; it runs after the base constructor
			// has received the view model, so XAML bindings and control setup can rely on it being
			// set.
			InitializeComponent();
		}
		
		/// <summary>
		/// Constructs using <see cref="INotificationsViewModel"/> provided by <see cref="DaldeZoContainer"/>
		/// </summary>
		public NotificationsPage() : this(DaldeZoContainer.Resolve<INotificationsViewModel>())
		{
		}
	}
}
