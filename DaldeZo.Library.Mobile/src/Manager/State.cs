/*
 * Wraps a value with the local time it was created and a validity period, 12 hours unless given.
 * IsValid compares the elapsed local time against that period.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DaldeZo.Library.Mobile.Helpers;

namespace DaldeZo.Library.Mobile.Manager
{
	public class State<TValue> 
	{
		public State(TValue value, TimeSpan? validityPeriod = default)
		{
			this.Value = value;
			this.ValidityPeriod = validityPeriod ?? TimeSpan.FromHours(12);
			
			this.CacheDate = DateTime.Now;
		}

		public DateTime? CacheDate { get; }

		public bool IsValid => DateTime.Now - this.CacheDate.Value <= this.ValidityPeriod;

		public TimeSpan ValidityPeriod { get; }

		public TValue Value { get; set; }
	}
}
