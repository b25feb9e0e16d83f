/*
 * Exception type with no message or data beyond the base Exception.
 */
using System;

namespace DaldeZo.Library.Mobile.Manager
{
	public class InvalidCacheException : Exception
	{
		public InvalidCacheException()
		{
		}
	}
}
