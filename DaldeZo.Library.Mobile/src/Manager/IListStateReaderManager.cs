using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Model.Collections;

namespace DaldeZo.Library.Mobile.Manager
{
	/// <summary>
	/// A paged list read without knowing its item type.
	/// </summary>
	public interface IListStateReaderManager
	{
		IReadOnlyList<object> StateList { get; }

		Task<PartialList<object>> GetPartialStateAsync(int skip);
	}

	public interface IListStateReaderManager<TListData> : IListStateReaderManager, IStateReaderManager<PartialList<TListData>>
	{
		new IReadOnlyList<TListData> StateList { get; }

		int? TotalCount { get; }

		new Task<PartialList<TListData>> GetPartialStateAsync(int skip);

		/// <summary>
		/// Items the manager added, removed or replaced in the list it holds.
		/// </summary>
		event Action<(IReadOnlyList<TListData> Inserted, IReadOnlyList<TListData> Removed, IReadOnlyList<(TListData OldItem, TListData NewItem)> Replaced)> ListChanged;
	}
}
