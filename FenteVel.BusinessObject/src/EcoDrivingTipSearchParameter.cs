/*
 * Holds the filter, paging and sort values for an eco-driving tip search. The constructor presets
 * Take to 50, so it starts at 50 rather than null, while Skip, Type and the other values start
 * null until a caller sets them.
 */
namespace FenteVel.BusinessObject
{
    using FenteVel.Entities;
    using DaldeZo.Library.Sort;
    using System.Collections.Generic;

    public class EcoDrivingTipSearchParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EcoDrivingTipSearchParameter"/> class.
        /// </summary>
        public EcoDrivingTipSearchParameter()
        {
            this.Take = 50;
        }
        public string SearchValue { get; set; }
        public int? Skip { get; set; }
        public int? Take { get; set; }
        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }
        public EcoDrivingType? Type { get; set; }
    }
}
