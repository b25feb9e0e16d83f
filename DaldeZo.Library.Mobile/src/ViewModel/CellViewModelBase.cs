using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.NewViewModel;

namespace DaldeZo.Library.Mobile.ViewModel
{
	/// <summary>
	/// Base of the old-generation cells: the item shown and what a tap runs.
	/// </summary>
	public abstract class CellViewModelBase : ViewModelBase, ICellObservable
	{
		private ICommand _tapCommand;

		/// <param name="handleActivityVisibility">Whether the cell shows the activity indicator while it starts.</param>
		protected CellViewModelBase(object data = null, bool handleActivityVisibility = true)
			: base(CommandMode.Default, null, handleActivityVisibility)
		{
			this.Data = data;
		}

		public object Data { get; }

		public ICommand TapCommand
		{
			get => this._tapCommand;
			set => this.SetProperty(ref this._tapCommand, value);
		}
	}

	public abstract class CellViewModelBase<TData> : CellViewModelBase
	{
		protected CellViewModelBase(TData data, bool handleActivityVisibility = true) : base(data, handleActivityVisibility)
		{
		}

		public new TData Data => (TData)base.Data;
	}

	public static class CellViewModelExtensions
	{
		/// <summary>
		/// One cell per item, built by the injector with the item; when <paramref name="tapCommand"/> is
		/// given, a tap on the cell runs it with the cell as its parameter.
		/// </summary>
		public static List<CellViewModelBase> ToCellViewModel<TCell, TData>(this IEnumerable<TData> items, ICommand tapCommand = null)
			where TCell : CellViewModelBase<TData>
		{
			return items.Select(item =>
			{
				CellViewModelBase cell = Injector.GetInstance<TCell>(item);
				if (tapCommand != null)
					cell.TapCommand = new RelayCommand(() => tapCommand.Execute(cell), () => tapCommand.CanExecute(cell));
				return cell;
			}).ToList();
		}
	}
}
