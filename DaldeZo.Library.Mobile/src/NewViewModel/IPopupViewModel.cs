/*
 * View model of a popup, exposing a title and a description.
 */
namespace DaldeZo.Library.Mobile.NewViewModel
{
	public interface IPopupViewModel : IViewModel
	{
		string Description { get; }

		string Title { get; }
	}
}
