/*
 * Drives a list that loads a first page of cells and appends further pages on demand.
 * `InitializeAsync` and `RefreshCommand` both run `InitializeCollection`, which replaces
 * `ItemsSource` with a fresh collection. `RetrieveNextItemsCommand` appends to the current one
 * instead. Derived classes supply the page fetches and an optional shared tap command that is
 * copied onto each new cell. `IsRefreshing` and `IsRetrievingNextItems` report progress and are
 * reset in `finally` blocks.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Model.Collections;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	public abstract class PaginatedCollectionViewModelBase : ViewModelBase
	{
		private bool _isRefreshing;
		private bool _isRetrievingNextItems;

		private ObservableRangeCollection<ICellObservable> _itemsSource = new ObservableRangeCollection<ICellObservable>();

		protected PaginatedCollectionViewModelBase()
			: base(CommandMode.Default, CommandMode.Default)
		{
			RefreshCommand = CommandFactory.CreateCommand(RefreshAsync, CommandMode.Safe, false);
			RetrieveNextItemsCommand = CommandFactory.CreateCommand(RetrieveNextItemsAsync, CommandMode.Safe, false);
		}

		/// <summary>
		/// Defaults to 1 and is re-announced after each batch is added, so bindings read it again.
		/// </summary>
		public virtual int RemainingItemsThreshold => 1;

		public bool IsRefreshing
		{
			get => _isRefreshing;
			set => SetProperty(ref _isRefreshing, value);
		}

		public bool IsRetrievingNextItems
		{
			get => _isRetrievingNextItems;
			private set => SetProperty(ref _isRetrievingNextItems, value);
		}

		public ObservableRangeCollection<ICellObservable> ItemsSource
		{
			get => _itemsSource;
			protected set => SetProperty(ref _itemsSource, value);
		}

		public ICommand RefreshCommand { get; }

		public ICommand RetrieveNextItemsCommand { get; }

		protected abstract ICommand TapCommand { get; }
		protected abstract Task<IEnumerable<ICellObservable>> RetrieveInitialCollectionItemsAsync();
		protected abstract Task<IEnumerable<ICellObservable>> RetrieveNextCollectionItemsAsync();

		protected virtual void InitializeCellCommands(ICellObservable[] cellObservables)
		{
			foreach (var cellObservable in cellObservables)
			{
				// A null `TapCommand` leaves each cell's own command untouched.
				if (TapCommand != null)
				{
					cellObservable.TapCommand = TapCommand;
				}
			}
		}


		protected override async Task InitializeAsync(object parameter)
		{
			await InitializeCollection();
		}

		private async Task InitializeCollection()
		{
			var collectionItems = (await RetrieveInitialCollectionItemsAsync())?.ToArray();

			// A new instance replaces the old list in one property change rather than clearing it
			// item by item.
			ItemsSource = new ObservableRangeCollection<ICellObservable>();

			InitializeCellCommands(collectionItems);
			ItemsSource.AddRange(collectionItems, NotifyCollectionChangedAction.Add);
			OnPropertyChanged(nameof(RemainingItemsThreshold));
		}

		private async Task RefreshAsync()
		{
			try
			{
				IsRefreshing = true;
				await InitializeCollection();
			}
			finally
			{
				IsRefreshing = false;
			}
		}

		private async Task RetrieveNextItemsAsync()
		{
			// Drops a request that arrives while a previous page is still loading, so two pages
			// can't be appended at once.
			if (IsRetrievingNextItems)
			{
				return;
			}

			IsRetrievingNextItems = true;

			try
			{
				// Creates an empty list if a derived class set `ItemsSource` to null, so
				// `AddRange` has a target.
				ItemsSource ??= new ObservableRangeCollection<ICellObservable>();
				var collectionItems = (await RetrieveNextCollectionItemsAsync())?.ToArray();

				// A null page appends nothing, but the busy flag is still reset.
				if (collectionItems != null)
				{
					InitializeCellCommands(collectionItems);
					ItemsSource.AddRange(collectionItems, NotifyCollectionChangedAction.Add);
					OnPropertyChanged(nameof(RemainingItemsThreshold));
				}
			}
			finally
			{
				IsRetrievingNextItems = false;
			}
		}
	}
}
