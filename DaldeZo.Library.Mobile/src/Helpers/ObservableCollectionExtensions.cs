/*
 * Adds or removes items one at a time, so observers get one change event per item.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DaldeZo.Library.Mobile.Helpers
{
	public static class ObservableCollectionExtensions
	{
		public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
		{
			// ToList takes a snapshot first, so the source can be the collection itself without
			// breaking the enumeration.
			foreach (var item in items.ToList())
				collection.Add(item);
		}

		public static void RemoveRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
		{
			foreach (var item in items.ToList())
				collection.Remove(item);
		}
	}
}
