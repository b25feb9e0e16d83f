/*
 * View model of a page, exposing back and close commands and a title.
 */
using System.Windows.Input;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	public interface IPageViewModel : IViewModel
	{
		ICommand BackCommand { get; }

		ICommand CloseCommand { get; }

		string Title { get; }
	}
}
