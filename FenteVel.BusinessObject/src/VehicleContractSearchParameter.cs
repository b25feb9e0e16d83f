/*
 * Holds the search text, optional paging and sort order for a vehicle search within one contract;
 * Skip and Take may stay null.
 */
using DaldeZo.Library.Sort;

using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
	public class VehicleContractSearchParameter
	{
		public string SearchValue { get; set; }

		public int? Skip { get; set; }

		public int? Take { get; set; }

		public Guid ContractId { get; set; }

		public IEnumerable<SortDescriptor> SortDescriptors { get; set; }

		public VehicleContractSearchParameter()
		{ }
	}
}
