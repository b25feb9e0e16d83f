/*
 * Turns one invoice into a flat row of display-ready strings for a tabular export, with each
 * column header resolved through its Display attribute and resource type. The constructor reads
 * the invoice's Data, Contract, Booking and manager email, mostly turning missing pieces into
 * empty strings, and derives the payment status and method. The four transaction columns stay null
 * after construction, so the code building a transaction export must assign them afterwards. The
 * parameterless constructor leaves every column null.
 */
using ENvoice.BusinessObject;
using DaldeZo.Library.EnumTranslation;
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Export row like InvoiceExport, with four extra transaction columns that the constructor
    /// never fills; callers must set them afterwards.
    /// </summary>
    public class InvoiceTransactionExport
    {
        /// <summary>
        /// Sets nothing, so every property stays null until assigned.
        /// </summary>
        public InvoiceTransactionExport() { }

        /// <summary>
        /// The invoice itself is used without a check, so a null argument throws
        /// NullReferenceException on the first assignment.
        /// </summary>
        public InvoiceTransactionExport(Invoice invoice)
        {
            // Both names must be present; one empty name empties the whole column.
            Subscriber = invoice.Data != null && !string.IsNullOrEmpty(invoice.Data.Surname) && !string.IsNullOrEmpty(invoice.Data.FirstName) ? invoice.Data.Surname + " " + invoice.Data.FirstName : string.Empty;
            // Copied as is with no null-to-empty step, so this column can be null where most
            // others are empty.
            Email = invoice.ManagerEmail;
            // Contract tests for empty text, but Formula below only tests Data, so a null
            // ContractGroup leaves Formula null.
            Contract = invoice.Data != null && !string.IsNullOrEmpty(invoice.Data.ContractName) ? invoice.Data.ContractName : string.Empty;
            // Formula, Type and GenerationDate read invoice.Data with the null check the other
            // columns use.
            Formula = invoice.Data != null ? invoice.Data.ContractGroup : string.Empty;
            // Organization reads invoice.Contract rather than invoice.Data, so it can be filled
            // even when Data is null.
            Organization = invoice.Contract != null && !string.IsNullOrEmpty(invoice.Contract.OrganizationName) ? invoice.Contract.OrganizationName : string.Empty;
            BookingCode = invoice.Booking != null && !string.IsNullOrEmpty(invoice.Booking.Code) ? invoice.Booking.Code : string.Empty;
            // The null-conditional covers both a missing booking and a missing vehicle: either
            // makes the comparison false and the column empty.
            Vehicle = invoice.Booking?.Vehicle != null && !string.IsNullOrEmpty(invoice.Booking.Vehicle.RegistrationNumber) ? invoice.Booking.Vehicle.RegistrationNumber : string.Empty;
            // The type's display text is looked up in the ENvoice InvoiceResource, not the Billing
            // resources used for the headers.
            Type = invoice.Data != null ? invoice.Data.Type.GetDisplayName(typeof(ENvoice.BusinessObject.Resources.InvoiceResource)) : string.Empty;
            InvoiceNumber = invoice.Data != null && !string.IsNullOrEmpty(invoice.Data.FullNumber) ? invoice.Data.FullNumber : string.Empty;
            // Short date pattern of the current UI culture.
            GenerationDate = invoice.Data != null ? invoice.Data.CreatedDate.ToString("d", CultureInfo.CurrentUICulture) : string.Empty;
            // Amounts use the current culture's default number format.
            AmountHT = invoice.Data != null ? invoice.Data.TaxedAmount.ToString() : string.Empty;
            // Same default format as AmountHT; for example, 12.5 becomes "12,5" under a culture
            // whose decimal separator is a comma.
            AmountTVA = invoice.Data != null ? invoice.Data.TaxTotal.ToString() : string.Empty;
            AmountTTC = invoice.Data != null ? invoice.Data.TotalPriceTaxIncl.ToString() : string.Empty;
            // Depends only on IsDued and reads no Data, so a status is set even when Data is null;
            // IsDued true gives the Unpaid resource string.
            PaymentStatus = invoice.IsDued ? Resources.Billing.InvoiceResource.Unpaid : Resources.Billing.InvoiceResource.Paid;
            // "CB" only when every detail line is Cash, including the case of no detail lines at
            // all; otherwise "N/A".
            PaymentMethod = invoice.Data == null || invoice.Data.Details.Where(obj => obj.PaymentMethod == ENvoice.Entities.PaymentMethodEnum.Cash).Count() != invoice.Data.Details.Count() ? "N/A" : "CB";
        }

        /// <summary>
        /// Header text is the Billing InvoiceResource entry whose key is given in Name.
        /// </summary>
        [Display(Name = "Subscriber", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Subscriber { get; set; }

        /// <summary>
        /// This is the only header taken from PersonResource.
        /// </summary>
        [Display(Name = "Email_Edit", ResourceType = typeof(Resources.Persons.PersonResource))]
        public string Email { get; set; }

        [Display(Name = "Contract", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Contract { get; set; }

        [Display(Name = "Formula", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Formula { get; set; }

        [Display(Name = "Organization", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Organization { get; set; }

        /// <summary>
        /// The property is BookingCode, but its header key is BookingNumber.
        /// </summary>
        [Display(Name = "BookingNumber", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string BookingCode { get; set; }

        [Display(Name = "Vehicle", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Vehicle { get; set; }

        [Display(Name = "Type", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Type { get; set; }

        /// <summary>
        /// The header resource differs from InvoiceExport, which labels this column
        /// AccountingDocumentNumber.
        /// </summary>
        [Display(Name = "InvoiceNumber", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string InvoiceNumber { get; set; }

        [Display(Name = "GenerationDate", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string GenerationDate { get; set; }

        /// <summary>
        /// The amount properties use different header keys from their names: AmountBeforeTax,
        /// AmountVAT and AmountIncVAT.
        /// </summary>
        [Display(Name = "AmountBeforeTax", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string AmountHT { get; set; }

        [Display(Name = "AmountVAT", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string AmountTVA { get; set; }

        [Display(Name = "AmountIncVAT", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string AmountTTC { get; set; }

        [Display(Name = "PaymentStatus", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string PaymentStatus { get; set; }

        [Display(Name = "PaymentMethod", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string PaymentMethod { get; set; }

        /// <summary>
        /// The transaction columns below are left null by the constructor.
        /// </summary>
        [Display(Name = "TransactionAmount", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string TransactionAmount { get; set; }

        /// <summary>
        /// Also plain text, so its date format is whatever the caller writes; the short-date
        /// pattern used for GenerationDate does not apply.
        /// </summary>
        [Display(Name = "LastTransactionDate", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string LastTransactionDate { get; set; }

        [Display(Name = "DueAmount", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string DueAmount { get; set; }

        /// <summary>
        /// Typed as a string like every other column, so any flag set here must already be display
        /// text.
        /// </summary>
        [Display(Name = "IsFromSearchedDateRange", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string IsFromSearchedDateRange { get; set; }
    }
}
