/*
 * Cached paginated list state. The first page is fetched with skip 0 through the shared
 * GetValueAsync path, and RetrieveNextItems requests the page that starts after the items already
 * held. A fetched page is appended to the cached list, written back, announced to listeners and
 * stamped with a new cache date. Results go to the paginated source as untyped PartialList copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;

namespace DaldeZo.Library.Mobile.NewState
{
	public abstract class PartialListStateBase<TValue> : StateBase<PartialList<TValue>>, IPaginatedListSource where TValue : class
	{
		protected PartialListStateBase(ICacheDatesDeviceService cacheDatesDeviceService) : base(cacheDatesDeviceService)
		{
		}

		public async Task<PartialList> RetrieveItems()
		{
			var value = (await this.GetValueAsync().ConfigureAwait(false)).Value;
			// An empty list with total 0 replaces a null value, so paging then starts at skip 0.
			value ??= new PartialList<TValue>(0, new List<TValue>());
			return new PartialList(value.TotalCount, value.Items.Select(r => (object) r).ToList());
		}
		
		public async Task<PartialList> RetrieveNextItems()
		{
			var value = (await this.GetValueAsync().ConfigureAwait(false)).Value;
			value ??= new PartialList<TValue>(0, new List<TValue>());

			// Skip equals the count held; for example, 20 cached items request the page starting
			// at index 20.
			var newPartialValue = await this.GetPartialStateFromApiAsync(value.Count).ConfigureAwait(false);
			if (newPartialValue != null)
			{
				// The merged list is written back through SetInCacheAsync, then listeners
				// and the cache date are updated.
				value.AddRange(newPartialValue);
				await this.SetInCacheAsync(value).ConfigureAwait(false);
				this.RaiseValueUpdated(StateChangeType.Set, value);
				this.SetCacheDate(DateTime.UtcNow);
			
				// Returns only the new page, not the merged list.
				return new PartialList(newPartialValue.TotalCount, newPartialValue.Items.Select(r => (object) r).ToList());
			}

			return null;
		}

		public async Task UpdateElement(TValue oldElement, TValue newElement)
		{
			var value = (await this.GetValueAsync()).Value;

			var index = value.IndexOf(oldElement);
			value[index] = newElement;
			
			await SetInCacheAsync(value);
		}
		
		protected sealed override Task<PartialList<TValue>> GetFromApiAsync()
			=> GetPartialStateFromApiAsync(0);
			
		protected abstract Task<PartialList<TValue>> GetPartialStateFromApiAsync(int skip);
	}
}
