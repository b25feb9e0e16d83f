namespace DaldeZo.Library.Mobile.Manager
{
	/// <summary>
	/// A paged list whose selected item is edited by its own editor manager.
	/// </summary>
	public interface IListStateReaderWithSelectionManager<TListData> : IListStateReaderManager<TListData> where TListData : class
	{
	}
}
