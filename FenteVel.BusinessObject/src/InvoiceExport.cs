/*
 * Flattens one Invoice into a row of display strings for an export, one property per column. The
 * mapping constructor reads the invoice's Data, Contract and Booking parts, and the fields of a
 * part that is absent (and most empty text fields) become empty strings. Each column's localized
 * header comes from its Display attribute and resource key. Payment status and method are derived
 * rather than copied.
 */
using ENvoice.BusinessObject;
using DaldeZo.Library.EnumTranslation;
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;

namespace FenteVel.BusinessObject
{
    public class InvoiceExport
    {
        /// <summary>
        /// Leaves every column null.
        /// </summary>
        public InvoiceExport() { }

        /// <summary>
        /// Absent pieces mostly become empty strings, and every column that reads invoice.Data
        /// checks it for null first.
        /// </summary>
        public InvoiceExport(Invoice invoice)
        {
            // Both names must be non-empty, so Surname "X" with an empty FirstName gives an empty
            // string, not "X".
            Subscriber = invoice.Data != null && !string.IsNullOrEmpty(invoice.Data.Surname) && !string.IsNullOrEmpty(invoice.Data.FirstName) ? invoice.Data.Surname + " " + invoice.Data.FirstName : string.Empty;
            // Copied as is, so a missing manager email stays null in the row.
            Email = invoice.ManagerEmail;
            Contract = invoice.Data != null && !string.IsNullOrEmpty(invoice.Data.ContractName) ? invoice.Data.ContractName : string.Empty;
            // Unlike its neighbours, this column does not check for empty text, so a null
            // ContractGroup passes through as null.
            Formula = invoice.Data != null ? invoice.Data.ContractGroup : string.Empty;
            Organization = invoice.Contract != null && !string.IsNullOrEmpty(invoice.Contract.OrganizationName) ? invoice.Contract.OrganizationName : string.Empty;
            BookingCode = invoice.Booking != null && !string.IsNullOrEmpty(invoice.Booking.Code) ? invoice.Booking.Code : string.Empty;
            // The null-conditional access covers a missing Booking as well as a missing Vehicle.
            Vehicle = invoice.Booking?.Vehicle != null && !string.IsNullOrEmpty(invoice.Booking.Vehicle.RegistrationNumber) ? invoice.Booking.Vehicle.RegistrationNumber : string.Empty;
            // The enum value is turned into its localized display name from the invoice resource
            // type.
            Type = invoice.Data != null ? invoice.Data.Type.GetDisplayName(typeof(ENvoice.BusinessObject.Resources.InvoiceResource)) : string.Empty;
            InvoiceNumber = invoice.Data != null && !string.IsNullOrEmpty(invoice.Data.FullNumber) ? invoice.Data.FullNumber : string.Empty;
            // The "d" short-date pattern of the current UI culture is used, so the same invoice
            // exports differently for users with different cultures.
            GenerationDate = invoice.Data != null ? invoice.Data.CreatedDate.ToString("d", CultureInfo.CurrentUICulture) : string.Empty;
            // The three amounts use the parameterless ToString, with no culture passed, unlike
            // GenerationDate.
            AmountHT = invoice.Data != null ? invoice.Data.TaxedAmount.ToString() : string.Empty;
            AmountTVA = invoice.Data != null ? invoice.Data.TaxTotal.ToString() : string.Empty;
            AmountTTC = invoice.Data != null ? invoice.Data.TotalPriceTaxIncl.ToString() : string.Empty;
            // A due invoice is shown as unpaid; every other invoice is shown as paid.
            PaymentStatus = invoice.IsDued ? Resources.Billing.InvoiceResource.Unpaid : Resources.Billing.InvoiceResource.Paid;
            // "CB" only when every detail line is Cash: 3 details with 2 Cash gives 2 != 3, so
            // "N/A". No details gives 0 == 0, so "CB". Missing Data gives "N/A".
            PaymentMethod = invoice.Data == null || invoice.Data.Details.Where(obj => obj.PaymentMethod == ENvoice.Entities.PaymentMethodEnum.Cash).Count() != invoice.Data.Details.Count() ? "N/A" : "CB";
        }

        [Display(Name = "Subscriber", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Subscriber { get; set; }

        [Display(Name = "Email_Edit", ResourceType = typeof(Resources.Persons.PersonResource))]
        public string Email { get; set; }

        [Display(Name = "Contract", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Contract { get; set; }

        [Display(Name = "Formula", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Formula { get; set; }

        [Display(Name = "Organization", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Organization { get; set; }

        [Display(Name = "BookingNumber", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string BookingCode { get; set; }

        [Display(Name = "Vehicle", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Vehicle { get; set; }

        [Display(Name = "Type", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string Type { get; set; }

        [Display(Name = "AccountingDocumentNumber", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string InvoiceNumber { get; set; }

        [Display(Name = "GenerationDate", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string GenerationDate { get; set; }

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
    }
}
