using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;

namespace DaldeZo.Library.Mobile.ViewModel
{
	/// <summary>
	/// A list of cells read page by page from a list manager.
	/// </summary>
	public abstract class CompleteCollectionViewModelBase : ViewModelBase
	{
		private bool _isRefreshing;
		private ObservableRangeCollection<CellViewModelBase> _itemsSource;
		private int _itemsTotalCount;

		protected CompleteCollectionViewModelBase() : base(CommandMode.Default)
		{
			this.RefreshCommand = CommandFactory.CreateCommand(this.RefreshAsync, CommandMode.Safe, false);
			this.RetrieveNextItemsCommand = CommandFactory.CreateCommand(this.RetrieveNextItemsAsync, CommandMode.Safe, false);
		}

		public bool IsRefreshing
		{
			get => this._isRefreshing;
			set => this.Set(ref this._isRefreshing, value);
		}

		public ObservableRangeCollection<CellViewModelBase> ItemsSource
		{
			get => this._itemsSource;
			protected set => this.Set(ref this._itemsSource, value);
		}

		/// <summary>
		/// The number of items the server holds.
		/// </summary>
		public int ItemsTotalCount
		{
			get => this._itemsTotalCount;
			protected set => this.Set(ref this._itemsTotalCount, value);
		}

		public ICommand RefreshCommand { get; }

		/// <summary>
		/// Appends the next page, when the server holds more items than shown.
		/// </summary>
		public ICommand RetrieveNextItemsCommand { get; }

		protected abstract Task RefreshItemsAsync(bool forceUpdate);

		protected abstract Task RetrieveNextItemsAsync();

		protected override async Task InitializeAsync()
		{
			await base.InitializeAsync();
			await this.RefreshItemsAsync(false);
		}

		private async Task RefreshAsync()
		{
			try
			{
				this.IsRefreshing = true;
				await this.RefreshItemsAsync(true);
			}
			finally
			{
				this.IsRefreshing = false;
			}
		}
	}

	public abstract class CompleteCollectionViewModelBase<TListManager, TItem> : CompleteCollectionViewModelBase
		where TListManager : IListStateReaderManager<TItem>
	{
		protected CompleteCollectionViewModelBase(TListManager listManager)
		{
			this.ListManager = listManager;
		}

		protected TListManager ListManager { get; }

		/// <summary>
		/// The cells of items of a page read from the list manager.
		/// </summary>
		protected abstract List<CellViewModelBase> GetCellViewModels(IEnumerable<object> cells);

		/// <summary>
		/// The cells of every item the list manager holds; null when it holds no list.
		/// </summary>
		protected abstract List<CellViewModelBase> GetCellViewModelsFromManager();

		/// <summary>
		/// Reads the list (the first page) through the list manager, from the API when its state is
		/// missing, old or <paramref name="forceUpdate"/> is set, and shows every item it holds.
		/// </summary>
		protected override async Task RefreshItemsAsync(bool forceUpdate)
		{
			await this.ListManager.UpdateIfNeededAsync(forceUpdate);

			var cells = this.GetCellViewModelsFromManager();
			this.ItemsSource = cells == null ? null : new ObservableRangeCollection<CellViewModelBase>(cells);
			this.ItemsTotalCount = this.ListManager.TotalCount ?? 0;
		}

		protected override void RegisterToEvents()
		{
			base.RegisterToEvents();
			this.ListManager.ListChanged += this.OnListChanged;
		}

		protected override void UnregisterFromEvents()
		{
			base.UnregisterFromEvents();
			this.ListManager.ListChanged -= this.OnListChanged;
		}

		/// <summary>
		/// An item the manager replaced or removed (e.g. a request edited or cancelled elsewhere) is
		/// shown as it now is; items it adds come with the pages read here.
		/// </summary>
		private void OnListChanged((IReadOnlyList<TItem> Inserted, IReadOnlyList<TItem> Removed, IReadOnlyList<(TItem OldItem, TItem NewItem)> Replaced) change)
		{
			if (this.ItemsSource == null || (change.Removed == null && change.Replaced == null))
				return;

			foreach (var removed in change.Removed ?? new List<TItem>())
				this.ItemsSource.Remove(this.ItemsSource.FirstOrDefault(cell => ReferenceEquals(cell.Data, removed)));

			foreach (var (oldItem, newItem) in change.Replaced ?? new List<(TItem, TItem)>())
			{
				var index = this.ItemsSource.ToList().FindIndex(cell => ReferenceEquals(cell.Data, oldItem));
				if (index >= 0)
					this.ItemsSource[index] = this.GetCellViewModels(new object[] { newItem }).Single();
			}
		}

		protected override async Task RetrieveNextItemsAsync()
		{
			var count = this.ItemsSource?.Count ?? 0;
			if (count >= this.ItemsTotalCount)
				return;

			var page = await this.ListManager.GetPartialStateAsync(count);
			if (page == null)
				return;

			this.ItemsSource ??= new ObservableRangeCollection<CellViewModelBase>();
			this.ItemsSource.AddRange(this.GetCellViewModels(page.Items.Cast<object>()), NotifyCollectionChangedAction.Add);
			this.ItemsTotalCount = page.TotalCount;
		}
	}
}
