using System;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;

namespace DaldeZo.Library.Mobile.NewState
{
	/// <summary>
	/// Cette classe est abstraite.
	/// Tous les states héritent de cette classe.
	/// Un State a des comportements différents entre la mise en cache et les appels API.
	/// </summary>
	public abstract class StateBase<TValue> : UnconnectedStateBase<TValue> where TValue : class
	{
		private readonly ICacheDatesDeviceService _cacheDatesDeviceService;

		protected StateBase(ICacheDatesDeviceService cacheDatesDeviceService)
		{
			this._cacheDatesDeviceService = cacheDatesDeviceService;
		}

		/// <summary>
		/// Cette méthode retourne la valeur en Cache du Manager ou si celle ci est périmée en fait la demande à l'API, l'enregistre puis la retourne.
		/// </summary>
		/// <returns>La valeur enregistré dans le cache ou directement obtenue de l'API.</returns>
		public sealed override Task<StateResult<TValue>> GetValueAsync() => this.GetValueAsync(false);
	
		public sealed override Task SetValueAsync(TValue value) => this.SetValueAsync(value, true);

		
		
		#region States management
		
		/// <summary>
		/// Récupère la valeur du state.
		/// Récupère la valeur du cache si valide, sinon fait appel a "GetFromApi" pour son implémentation personnalisée.
		/// </summary>
		/// <param name="forceUpdate">Force la récupération depuis l'API.</param>
		public async Task<StateResult<TValue>> GetValueAsync(bool forceUpdate)
		{
			// A forced update skips the cache check and always calls the API.
			if (!forceUpdate && this.HasCachedValue())
			{	
				var cachedValue = await this.GetFromCacheAsync().ConfigureAwait(false);
				return new StateResult<TValue>(StateValueOrigin.Cache, cachedValue);
			}

			var result = await this.GetFromApiAsync().ConfigureAwait(false);
			// The value is stored before the date is set, so a failure while storing leaves the
			// old date and the old cached value in place.
			await this.SetInCacheAsync(result).ConfigureAwait(false);

			this.SetCacheDate(DateTime.UtcNow);
			
			RaiseValueUpdated(StateChangeType.Set, result);

			return new StateResult<TValue>(StateValueOrigin.Api, result);
		}

		/// <summary>
		/// Also used to build the key under which the cache date is stored.
		/// </summary>
		protected abstract string CacheKey { get; }

		protected abstract Task<TValue> GetFromApiAsync();

		/// <summary>
		/// Default 12 hours; a cached value exactly at the limit still counts as valid.
		/// </summary>
		protected virtual TimeSpan ValidityPeriod => TimeSpan.FromHours(12);

		/// <summary>
		/// Vérifie si le state a une valeur valide dans le cache
		/// </summary>
		public bool HasCachedValue()
		{
			var cacheDate = this.GetCacheDate();
			return cacheDate.HasValue && this.IsValid(cacheDate.Value);
		}

		/// <summary>
		/// Méthode permettant de changer la valeur en cache du state.
		/// </summary>
		/// <param name="value">La nouvelle valeur à mettre en cache.</param>
		/// <param name="setInApi">Met automatiquement la valeur dans l'API.</param>
		public async Task SetValueAsync(TValue value, bool setInApi)
		{
			// The cache is written before the API call, so if SetInApiAsync throws, the cache
			// holds the new value but the date and listeners are not updated.
			await SetInCacheAsync(value);
			if (setInApi)
				await SetInApiAsync(value);

			this.SetCacheDate(DateTime.UtcNow);
			this.RaiseValueUpdated(StateChangeType.Set, value);
		}

		/// <summary>
		/// Default does nothing, so SetValueAsync with setInApi true only caches unless a subclass
		/// overrides this.
		/// </summary>
		protected virtual Task SetInApiAsync(TValue value)
		{
			return Task.CompletedTask;
		}

		protected bool HasValidCachedValues()
		{
			DateTime? cacheDate = this.GetCacheDate();
			return cacheDate.HasValue && this.IsValid(cacheDate.Value);
		}

		#endregion States management

		#region CacheDate management

		/// <summary>
		/// Nécessaire afin de changer la date de cache lors de la surcharge de la méthode SetValue (sans forceUpdate)
		/// </summary>
		
		protected void SetCacheDate(DateTime dateTime)
		{
			_cacheDatesDeviceService.SetCacheDate(CacheDateKey, dateTime);
		}


		#endregion CacheDate management

		#region Internal management

		/// <summary>
		/// For a CacheKey of "User", the date is stored under "User_Date".
		/// </summary>
		private string CacheDateKey => this.CacheKey + "_Date";




		private DateTime? GetCacheDate()
		{
			return _cacheDatesDeviceService.GetCacheDate(CacheDateKey);
		}

		#endregion Internal management
		

		
		private bool IsValid(DateTime cacheDate)
		{
			// Dates are compared in UTC; every setter in this class writes DateTime.UtcNow.
			return DateTime.UtcNow - cacheDate <= this.ValidityPeriod;
		}
	}
}
