/*
 * Lists every value of an enum type, in the order Enum.GetValues returns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DaldeZo.Library.Mobile.Helpers
{
	public static class EnumExtensions
	{
		public static IEnumerable<T> GetValues<T>() where T : struct, Enum => Enum.GetValues(typeof(T)).Cast<T>();
	}
}
