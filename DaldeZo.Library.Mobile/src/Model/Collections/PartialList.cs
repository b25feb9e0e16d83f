using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DaldeZo.Library.Mobile.Model.Collections
{
	/// <summary>
	/// The items of a server list read so far (one or more pages) and the number of items the
	/// server holds in all.
	/// </summary>
	public class PartialList<T> : IEnumerable<T>
	{
		private readonly List<T> _items;

		public PartialList(int totalCount, List<T> items)
		{
			this.TotalCount = totalCount;
			this._items = items ?? new List<T>();
		}

		public int Count => this._items.Count;

		public IReadOnlyList<T> Items => this._items;

		public int TotalCount { get; set; }

		public T this[int index]
		{
			get => this._items[index];
			set => this._items[index] = value;
		}

		/// <summary>
		/// Appends a further page; <see cref="TotalCount"/> is left as the server gave it.
		/// </summary>
		public void AddRange(IEnumerable<T> items) => this._items.AddRange(items);

		public PartialList<TResult> Cast<TResult>() => new PartialList<TResult>(this.TotalCount, this._items.Cast<TResult>().ToList());

		public int FindIndex(Predicate<T> match) => this._items.FindIndex(match);

		public int IndexOf(T item) => this._items.IndexOf(item);

		public void Insert(T item, int index) => this._items.Insert(index, item);

		public bool Remove(T item) => this._items.Remove(item);

		public void RemoveAt(int index) => this._items.RemoveAt(index);

		/// <summary>
		/// Puts <paramref name="newItem"/> in the place of <paramref name="oldItem"/>; nothing
		/// changes when <paramref name="oldItem"/> is not held.
		/// </summary>
		public void Replace(T oldItem, T newItem)
		{
			var index = this._items.IndexOf(oldItem);
			if (index >= 0)
				this._items[index] = newItem;
		}

		public IEnumerator<T> GetEnumerator() => this._items.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
	}

	/// <summary>
	/// A page of a list whose item type the reader does not know.
	/// </summary>
	public class PartialList : PartialList<object>
	{
		public PartialList(int totalCount, List<object> items) : base(totalCount, items)
		{
		}
	}

	public static class PartialListExtensions
	{
		/// <summary>
		/// A whole list as a single page: the total count is the number of items.
		/// </summary>
		public static PartialList<T> ToPartialList<T>(this IEnumerable<T> items)
		{
			var list = items.ToList();
			return new PartialList<T>(list.Count, list);
		}
	}
}
