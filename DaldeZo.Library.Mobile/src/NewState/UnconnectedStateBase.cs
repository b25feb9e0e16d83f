/*
 * Base for states backed only by a cache, with derived classes supplying the cache reads and
 * writes. GetValueAsync reports the cached value with a cache origin. SetValueAsync writes the
 * value, then raises ValueUpdated with a Set change.
 */
using System;
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.NewState
{
	public abstract class UnconnectedStateBase<TValue> where TValue : class
	{
		public virtual async Task<StateResult<TValue>> GetValueAsync()
		{
			var cachedValue = await this.GetFromCacheAsync().ConfigureAwait(false);
			return new StateResult<TValue>(StateValueOrigin.Cache, cachedValue);
		}
		public virtual async Task SetValueAsync(TValue value)
		{
			await this.SetInCacheAsync(value);
			
			RaiseValueUpdated(StateChangeType.Set, value);
		}
		
		protected abstract Task<TValue> GetFromCacheAsync();
		protected abstract Task SetInCacheAsync(TValue value);
		
		public event Action<StateChangeType, TValue> ValueUpdated;
		
		protected void RaiseValueUpdated(StateChangeType changeType, TValue newValue)
		{
			this.ValueUpdated?.Invoke(changeType, newValue);
		}
	}
}
