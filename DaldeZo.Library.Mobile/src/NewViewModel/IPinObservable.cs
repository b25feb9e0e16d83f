/*
 * Declares a map pin: its location, title, description and id, commands for tapping the pin and
 * its info window, and a view state of any enum type. It raises property-change notifications and
 * compares pins through IEquatable.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Model.Mathematics;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	/// <summary>
	/// A point shown on a map.
	/// </summary>
	public interface IPinObservable : INotifyPropertyChanged, IEquatable<IPinObservable>
	{
		string Description { get; }

		GeographicalLocation GeographicalLocation { get; }

		string Id { get; }

		ICommand InfoWindowTapCommand { get; }

		ICommand TapCommand { get; }

		string Title { get; }

		Enum ViewState { get; }
	}
}
