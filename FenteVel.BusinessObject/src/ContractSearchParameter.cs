/*
 * Holds the filter, paging and sort values for a contract search as plain settable properties with
 * no logic. The nullable filters can be left null as unset, while WithVehicles is a plain bool and
 * so is false unless a caller sets it.
 */
namespace FenteVel.BusinessObject
{
    using DaldeZo.Library.Sort;
    using System;
    using System.Collections.Generic;

    public class ContractSearchParameter
    {
        public ContractSearchParameter()
        {
        }

        public Guid? OrganizationId
        {
            get;
            set;
        }

        public bool? Professional
        {
            get;
            set;
        }

        public string SearchValue
        {
            get;
            set;
        }

        public bool? Active
        {
            get;
            set;
        }

        public bool? ContractToInvoice
        {
            get;
            set;
        }

        public bool WithVehicles
        {
            get;
            set;
        }

        /// <summary>
        /// Skip and Take have no preset value here, so both start null.
        /// EcoDrivingTipSearchParameter, by contrast, presets Take to 50.
        /// </summary>
        public int? Skip
        {
            get;
            set;
        }

        public int? Take
        {
            get;
            set;
        }

        public IEnumerable<SortDescriptor> SortDescriptor
        {
            get;
            set;
        }

        public Link.Link<ContractBase> Link
        {
            get;
            set;
        }

        /// <summary>
        /// Contrat Id associé à un forfait
        /// </summary>
        public Guid? ContractPackageId { get; set; }
    }
}
