using System;
using System.Collections.Generic;
using System.Linq;

namespace DaldeZo.Library.Mobile.Helpers
{
	public static class EnumerableExtensions
	{
		/// <summary>
		/// The converted items, as a list built once.
		/// </summary>
		public static List<TResult> To<TSource, TResult>(this IEnumerable<TSource> items, Func<TSource, TResult> selector)
			=> items.Select(selector).ToList();
	}
}
