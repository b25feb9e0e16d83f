/*
 * Pages of the list come from the subclass's GetPartialStateFromApiAsync and are kept in the base
 * class's InternalState. The base class's full load goes through skip 0. InsertItem, RemoveItem
 * and UpdateItem change the held list in place, reassign InternalState, then raise ListChanged
 * carrying only the affected items. The non-generic interface members wrap the same data as
 * objects.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Model.Collections;

namespace DaldeZo.Library.Mobile.Manager
{
	/// <summary>
	/// Paged list manager: skip 0 replaces the state, a larger skip appends a page to it.
	/// </summary>
	public abstract class ListStateReaderManagerBase<TListData> : StateReaderManagerBase<PartialList<TListData>>, IListStateReaderManager<TListData> where TListData : class
	{
		protected abstract Task<PartialList<TListData>> GetPartialStateFromApiAsync(int skip);

		public IReadOnlyList<TListData> StateList => this.InternalState?.Value?.Items;
		public int? TotalCount => this.InternalState?.Value?.TotalCount;

		/// <summary>
		/// Each read copies the items into a new list of objects, and gives null when no items are
		/// held.
		/// </summary>
		IReadOnlyList<object> IListStateReaderManager.StateList => this.StateList?.Cast<object>().ToList();
		async Task<PartialList<object>> IListStateReaderManager.GetPartialStateAsync(int skip)
			=> (await GetPartialStateAsync(skip).ConfigureAwait(false)).Cast<object>();

		public async Task<PartialList<TListData>> GetPartialStateAsync(int skip)
		{
			var listState = await this.GetPartialStateFromApiAsync(skip).ConfigureAwait(false);
			
			// A changed total count on a later page means the server list moved under the cached
			// one, so paging stops with InvalidCacheException.
			if (skip > 0 && listState != null && this.InternalState != null && listState.TotalCount != this.InternalState?.Value.TotalCount)
				throw new InvalidCacheException();
				
			if (listState == null)
				this.InternalState = this.CreateState<PartialList<TListData>>(null);
			else if (skip == 0 || (listState.Items != null && listState.Items.Any()))
			{
				if (skip == 0)
					this.InternalState = this.CreateState(listState);
				else
				{
					var state = this.InternalState;
					state?.Value?.AddRange(listState.Items);
					// The state is reassigned so the InternalState setter runs again after the
					// in-place append.
					this.InternalState = state;
					// Only the newly appended page is reported as inserted, not the whole list.
					this.ListChanged?.Invoke((listState.Items, null, null));
				}
			}
			
			return listState;
		}
			
		/// <summary>
		/// A full load always replaces the list, because it asks for skip 0.
		/// </summary>
		protected sealed override async Task<PartialList<TListData>> GetStateFromApiAsync() => await GetPartialStateAsync(0).ConfigureAwait(false);


		/// <summary>
		/// With no index given, the item goes to the top of the list.
		/// </summary>
		protected void InsertItem(TListData item, int index = 0)
		{
			var state = this.InternalState;
			state?.Value?.Insert(item, index);
			
			this.InternalState = state;
			this.ListChanged?.Invoke((new []{item}, null, null));
		}
		protected void RemoveItem(TListData item)
		{
			var state = this.InternalState;
			state?.Value?.Remove(item);
			
			this.InternalState = state;
			this.ListChanged?.Invoke((null, new []{item}, null));
		}
protected void UpdateItem(TListData oldItem, TListData newItem)
		{
			var state = this.InternalState;
			state?.Value?.Replace(oldItem, newItem);
			
			this.InternalState = state;
			this.ListChanged?.Invoke((null, null, new[]{(oldItem, newItem)}));
		}

		/// <summary>
		/// Each raise fills exactly one of the three lists and leaves the other two null.
		/// </summary>
		public event Action<(IReadOnlyList<TListData> Inserted, IReadOnlyList<TListData> Removed, IReadOnlyList<(TListData OldItem, TListData NewItem)> Replaced)> ListChanged;
	}
}
