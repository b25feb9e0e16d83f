/*
 * Feeds a paginated collection from a list source. Each page retrieval records the response's
 * total count and maps its items to cells through the subclass's conversion. That total then sets
 * the remaining-items threshold, which stops further loading once the shown items reach it.
 */
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	/// <summary>
	/// A <see cref="PaginatedCollectionViewModelBase"/> that has the concept of state.
	/// </summary>
	public abstract class StatePaginatedCollectionViewModel : PaginatedCollectionViewModelBase
	{
		private readonly IPaginatedListSource _paginatedListSource;
		private int _itemsTotalCount;

		/// <summary>
		/// Converts a business object received from the source into a cell.
		/// </summary>
		protected abstract ICellObservable ToCellObservable(object businessObject);

		protected StatePaginatedCollectionViewModel(IPaginatedListSource paginatedListSource)
		{
			_paginatedListSource = paginatedListSource;
		}

		/// <inheritdoc/>
		protected override async Task<IEnumerable<ICellObservable>> RetrieveInitialCollectionItemsAsync()
		{
			var emptyCollectionResponse = await _paginatedListSource.RetrieveItems().ConfigureAwait(true);

			// A null response returns null rather than an empty sequence, and leaves
			// ItemsTotalCount unchanged.
			if (emptyCollectionResponse == null) return null;

			ItemsTotalCount = emptyCollectionResponse.TotalCount;

			// Select is lazy, so ToCellObservable runs only when the caller enumerates the result.
			return emptyCollectionResponse.Items.Select(ToCellObservable);
		}
		/// <inheritdoc/>
		protected override async Task<IEnumerable<ICellObservable>> RetrieveNextCollectionItemsAsync()
		{
			var emptyCollectionResponse = await _paginatedListSource.RetrieveNextItems().ConfigureAwait(true);

			if (emptyCollectionResponse == null) return null;

			ItemsTotalCount = emptyCollectionResponse.TotalCount;

			return emptyCollectionResponse.Items.Select(ToCellObservable);
		}

		/// <summary>
		/// The total number of items on the server side.
		/// </summary>
		public int ItemsTotalCount
		{
			get => _itemsTotalCount;
			set
			{
				SetProperty(ref _itemsTotalCount, value);
				OnPropertyChanged();
				// The threshold is derived from the total, so its binding must refresh whenever
				// the total changes.
				OnPropertyChanged(nameof(RemainingItemsThreshold));
			}
		}
		/// <summary>
		/// Example: with 20 items shown and a total of 50, the threshold is 1; with 50 shown, it is
		/// -1.
		/// </summary>
		public override int RemainingItemsThreshold => ItemsSource.Count >= ItemsTotalCount ? -1 : 1;
	}
}
