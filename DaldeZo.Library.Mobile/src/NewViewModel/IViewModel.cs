using System;
using System.ComponentModel;
using System.Windows.Input;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	/// <summary>
	/// A view model started when its view first appears, resumed when it appears again and
	/// stopped when it disappears.
	/// </summary>
	public interface IViewModel : INotifyPropertyChanged, INotifyPropertyChanging
	{
		bool IsInitialized { get; }

		ICommand ResumeCommand { get; }

		ICommand StartCommand { get; }

		ICommand StopCommand { get; }

		Enum ViewState { get; }
	}
}
