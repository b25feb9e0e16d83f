/*
 * Declares page navigation by key: pushing on the main stack, optionally from the root, opening a
 * modal, pushing pages inside that modal, and popping from each of these. Each call takes one
 * optional object parameter or a params list. RegisterNavigation receives the navigation object to
 * drive, and SetRoot sets the root page by key.
 */
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Navigation
{
	/// <summary>
	/// Navigation between pages found by key: the main stack, a modal, and pages pushed inside the
	/// modal. A parameter goes to the page shown.
	/// </summary>
	public interface INavigationViewService
	{
		Task NewPushAsync(string navigationKey, object parameter = null, bool animated = true, bool fromRoot = false);

		Task NewPushInModalAsync(string navigationKey, object parameter = null, bool animated = true);

		Task<TResult> NewPushInModalAsync<TResult>(string navigationKey, object parameter = null, bool animated = true);

		Task NewPushModalAsync(string navigationKey, object parameter = null, bool animated = true);

		Task PopAnyAsync(object parameter = null, bool animated = true);

		Task PopAsync(object parameter = null, bool animated = true);

		Task PopInModalAsync(object parameter = null, bool animated = true);

		Task PopModalAsync(object parameter = null, bool animated = true);

		Task PopToAsync(string navigationKey, object parameter = null, bool animated = true);

		Task PopToRootAsync(bool animated = true);

		/// <summary>
		/// Because parameters is a params array after an optional flag, a caller passing parameters
		/// must also give animated in its position.
		/// </summary>
		Task PushAsync(string navigationKey, bool animated = true, params object[] parameters);

		Task PushInModalAsync(string navigationKey, bool animated = true, params object[] parameters);

		Task PushModalAsync(string navigationKey, bool animated = true, params object[] parameters);

		void RegisterNavigation(object navigation);

		void SetRoot(string navigationKey);
	}
}
