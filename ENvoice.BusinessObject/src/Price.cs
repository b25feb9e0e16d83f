/*
 * Keeps TotalPrice in step with the detail lines. Each CollectionChanged event from PriceDetails
 * recomputes the total from the details' Price values. The new value goes through the notifying
 * setter. Dispose detaches the handler.
 */
using ENvoice.BusinessObject.Resources;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ENvoice.BusinessObject
{
    public class Price : NotifyObject, IDisposable
    {
        decimal totalPrice;
        [Display(Name = "TotalPrice_Display", ResourceType = typeof(PriceResource))]
        public decimal TotalPrice
        {
            get { return totalPrice; }
            set { NotifyObjectExpression.Set(this, ref totalPrice, value, "TotalPrice"); }
        }

        public DaldeZo.Library.Collection.ObservableCollectionEx<PriceDetail> PriceDetails { get; set; }

        /// <summary>
        /// The handler is attached here, to the collection this constructor creates.
        /// </summary>
        public Price()
        {
            this.PriceDetails = new DaldeZo.Library.Collection.ObservableCollectionEx<PriceDetail>();
            this.PriceDetails.CollectionChanged += PriceDetailsCollectionChanged;
        }


        public Price(List<PriceDetail> priceDetails): this()
        {
            this.PriceDetails.AddRange(priceDetails);
        }

        private void PriceDetailsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.PriceDetails.Any())
            {
                // Rounds to two places with midpoints away from zero, e.g. details of 1.005 and
                // 2.000 sum to 3.005 and give 3.01.
                TotalPrice =Math.Round( this.PriceDetails.Sum(priceDetail => priceDetail.Price),2, MidpointRounding.AwayFromZero);
            }
            else
            {
                // An emptied collection resets the total to zero.
                TotalPrice = 0m;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the collection's reference to this Price through the handler, so later
                // collection changes no longer update TotalPrice.
                this.PriceDetails.CollectionChanged -= PriceDetailsCollectionChanged;
            }
        }
    }
}
