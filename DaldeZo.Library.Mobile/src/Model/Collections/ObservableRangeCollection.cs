using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace DaldeZo.Library.Mobile.Model.Collections
{
	/// <summary>
	/// An observable collection that adds or removes many items with a single notification.
	/// </summary>
	public class ObservableRangeCollection<T> : ObservableCollection<T>
	{
		public ObservableRangeCollection()
		{
		}

		public ObservableRangeCollection(IEnumerable<T> collection) : base(collection)
		{
		}

		/// <summary>
		/// With <see cref="NotifyCollectionChangedAction.Add"/> one Add notification carries every new
		/// item; with <see cref="NotifyCollectionChangedAction.Reset"/> one Reset is raised.
		/// </summary>
		public void AddRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Add)
		{
			this.CheckReentrancy();

			var startIndex = this.Count;
			var added = collection.ToList();
			foreach (var item in added)
				this.Items.Add(item);

			if (added.Count == 0)
				return;

			this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Count)));
			this.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));

			if (notificationMode == NotifyCollectionChangedAction.Reset)
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			else
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, added, startIndex));
		}

		/// <summary>
		/// Removes every given item that is held and raises one Reset.
		/// </summary>
		public void RemoveRange(IEnumerable<T> collection)
		{
			this.CheckReentrancy();

			var removed = false;
			foreach (var item in collection.ToList())
				removed |= this.Items.Remove(item);

			if (!removed)
				return;

			this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Count)));
			this.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
			this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
	}
}
