/*
 * Joins an invoice record of this application with its contract, an optional booking and an
 * ENvoice invoice object that carries the type, currency and id, and converts them back to
 * InvoiceEntity. Price labels are formatted by the static GetPriceLabel with a currency-specific
 * layout, and the instance overload reads the currency from Data. CreateEntity reads Contract.Id
 * and Data's id and type, so both must be set before it is called.
 */
using System;
using System.Collections.Generic;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Currency;
using System.Globalization;
using FenteVel.BusinessObject.Resources;
using DaldeZo.Library.EnumTranslation;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class Invoice : BaseBusinessObject<InvoiceEntity>
    {
        #region Fields
        private ContractBase contract;
        /// <summary>
        /// ENvoice invoice supplying type, currency and id; TypeDisplay, the instance GetPriceLabel
        /// and CreateEntity all read it.
        /// </summary>
        private ENvoice.BusinessObject.Invoice data;
        private bool isValidated;
        #endregion

        #region Static methods
        /// <summary>
        /// US dollars put the sign first, Swiss francs use n2 formatting with the it-CH culture,
        /// and any other currency puts € after the amount. Example: 12.5 in dollars gives "$12.50".
        /// String.Format without a provider uses the current culture, so the decimal separator in
        /// the dollar and default cases follows it.
        /// </summary>
        public static string GetPriceLabel(decimal price, CurrencyType currency)
        {
            switch (currency)
            {
                case CurrencyType.UsDollar:
                    return String.Format("${0:0.00}", price);
                case CurrencyType.SwissFranc:
                    return "CHF " + price.ToString("n2", new CultureInfo("it-CH"));
                default:
                    return String.Format("{0:0.00}€", price);
            }
        }
        #endregion

        #region Constructors
        public Invoice()
        {
        }

        public Invoice(InvoiceEntity entity, ContractBase contract, ENvoice.BusinessObject.Invoice data, Booking booking = null) : base(entity)
        {
            this.Id = entity.Id;
            this.Contract = contract;
            this.Data = data;
            this.IsDued = entity.IsDued;
            this.Booking = booking;
            this.LastFollowUpDate = entity.LastFollowUpDate;
        }

        /// <summary>
        /// Also stores managerEmail alongside the contract, data, due flag and booking.
        /// </summary>
        public Invoice(InvoiceEntity entity, ContractBase contract, ENvoice.BusinessObject.Invoice data, string managerEmail, Booking booking = null) : base(entity)
        {
            this.Id = entity.Id;
            this.Contract = contract;
            this.Data = data;
            this.IsDued = entity.IsDued;
            this.Booking = booking;
            this.ManagerEmail = managerEmail;
        }
        #endregion

        #region Properties
        public Guid Id { get; set; }
        public Booking Booking { get; set; }
        public string ManagerEmail { get; set; }
        public ContractBase Contract
        {
            get => this.contract;
            set => Set(ref this.contract, value);
        }
        public ENvoice.BusinessObject.Invoice Data
        {
            get => this.data;
            set => Set(ref this.data, value);
        }
        public bool IsValidated
        {
            get => this.isValidated;
            set => Set(ref this.isValidated, value);
        }

        private bool isDued;

        public bool IsDued
        {
            get
            {
                return isDued;
            }
            set
            {
                this.Set(ref this.isDued, value);
            }
        }

        public List<Transaction> Transactions { get; set; }
        /// <summary>
        /// Returns null when Data is null; otherwise the type's display name from the ENvoice
        /// InvoiceResource.
        /// </summary>
        public string TypeDisplay { get => this?.Data?.Type.GetDisplayName(typeof(ENvoice.BusinessObject.Resources.InvoiceResource)); }
        #endregion

        #region Public methods
        /// <summary>
        /// Data must be set, since its Currency is read.
        /// </summary>
        public string GetPriceLabel(decimal price) => GetPriceLabel(price, this.Data.Currency);
        #endregion

        public DateTime? LastFollowUpDate { get; set; }

        /// <summary>
        /// IsDeleted comes from the base class; the type is taken from Data rather than stored
        /// here.
        /// </summary>
        public override InvoiceEntity CreateEntity()
        {
            return new InvoiceEntity
            {
                Id = Id,
                ContractId = this.Contract.Id,
                InvoiceId = this.Data.Id,
                IsDued = this.IsDued,
                Type = this.Data.Type,
                IsDeleted = IsDeleted,
                LastFollowUpDate = LastFollowUpDate
            };
        }
    }
}
