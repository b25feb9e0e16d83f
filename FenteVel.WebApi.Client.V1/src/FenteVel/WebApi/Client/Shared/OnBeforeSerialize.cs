/*
 * Returns a callback that walks an object graph by reflection. It follows class-typed non-string
 * properties and ICollection items, and nulls each read-write property marked
 * UnsanitizedDataAttribute on the objects it reaches below the root. A per-thread identity set,
 * reset for each walk, stops cycles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using FenteVel.Entities.Attributes;

namespace FenteVel.WebApi.Client.Shared
{
	public static class OnBeforeSerialize
	{
		[ThreadStatic] private static HashSet<object> _visited;
		public static Func<object, object> SanitizeForXss()
		{
			return (data) =>
			{
				data.SetProperties(true);
				_visited = null;
				return data;
			};
		}

		private static void SetProperties(this object data, bool firstLevel = false)
		{
			if (data == null) return;
			if (firstLevel || _visited == null) _visited = new HashSet<object>(ReferenceEqualityComparer.Instance);
			// Add fails for an object already seen by reference, so cycles and shared instances
			// stop here.
			if (!_visited.Add(data)) return;
			var dataType = data.GetType();
			if (data is ICollection enumerables)
				foreach (var item in enumerables)
					item.SetProperties();
			else
			{
				var properties = dataType.GetProperties();
				foreach (var prop in properties)
				{
					if (prop.PropertyType.IsClass && prop.PropertyType != typeof(string))
						prop.GetValue(data).SetProperties();
					if (!firstLevel &&
						prop.GetCustomAttribute<UnsanitizedDataAttribute>() is not null &&
						prop is { CanRead: true, CanWrite: true })
						prop.SetValue(data, null);
				}
			}
		}
	}
}
