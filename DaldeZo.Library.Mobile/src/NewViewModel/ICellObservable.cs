using System;
using System.Windows.Input;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	/// <summary>
	/// An item of a list: what a tap runs and the state it is shown in.
	/// </summary>
	public interface ICellObservable
	{
		ICommand TapCommand { get; set; }

		Enum ViewState { get; set; }
	}
}
