using System;
using System.Linq.Expressions;
using System.Reflection;

namespace DaldeZo.Library.Mobile.Helpers
{
	/// <summary>
	/// Reads and writes one property of one object.
	/// </summary>
	public class PropertyRef<T>
	{
		private readonly Func<T> _get;
		private readonly Action<T> _set;

		public PropertyRef(Func<T> get, Action<T> set)
		{
			this._get = get;
			this._set = set;
		}

		public T Get() => this._get();

		public void Set(T value) => this._set(value);
	}

	public static class Accessor
	{
		/// <summary>
		/// A <see cref="PropertyRef{T}"/> to the property read by <paramref name="property"/>, e.g.
		/// <c>Accessor.Create(() => MapViewModel)</c>; a private setter is used as well.
		/// </summary>
		public static PropertyRef<T> Create<T>(Expression<Func<T>> property)
		{
			var memberExpression = (MemberExpression)property.Body;
			var propertyInfo = (PropertyInfo)memberExpression.Member;
			var target = memberExpression.Expression == null
				? null
				: Expression.Lambda<Func<object>>(Expression.Convert(memberExpression.Expression, typeof(object))).Compile()();

			return new PropertyRef<T>(
				() => (T)propertyInfo.GetValue(target),
				value => propertyInfo.SetValue(target, value));
		}
	}
}
