/*
 * Declares how popups are shown and closed by key, with an optional parameter passed in or a typed
 * result awaited, and how short toast messages are shown.
 */
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Navigation
{
	/// <summary>
	/// Popups found by key, and short messages (toasts).
	/// </summary>
	public interface IDialogViewService
	{
		Task ClosePopupAsync(string dialogKey, bool animated = true);

		Task ClosePopupAsync(bool animated = true);

		Task ShowPopupAsync(string dialogKey, bool animated = true);

		Task ShowPopupAsync<TParameter>(string dialogKey, TParameter parameter, bool animated = true);

		Task<TResult> ShowPopupAsync<TResult>(string dialogKey, bool animated = true);

		Task<TResult> ShowPopupAsync<TParameter, TResult>(string dialogKey, TParameter parameter, bool animated = true);

		void ShowToast(string message, bool isLongDuration = true);
	}
}
