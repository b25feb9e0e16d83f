namespace FenteVel.BusinessObject
{
    using FenteVel.BusinessObject.Resources.Billing;
    using FenteVel.BusinessObject.Resources.Persons;
    using ENvoice.BusinessObject;
    using eNvoiceInvoiceResource = ENvoice.BusinessObject.Resources.InvoiceResource;
    using DaldeZo.Library.EnumTranslation;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Globalization;

    /// <summary>
    /// Ligne d'export d'une facture due.
    /// </summary>
    public class DuedInvoiceExport
    {
        /// <summary>Initializes a new instance of the <see cref="DuedInvoiceExport" /> class.</summary>
        public DuedInvoiceExport()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DuedInvoiceExport"/> class.
        /// </summary>
        /// <param name="invoice">Facture.</param>
        /// <param name="paidAmount">Montant réglé.</param>
        /// <param name="paymentDate">Date de réglement.</param>
        public DuedInvoiceExport(Invoice invoice, decimal paidAmount, DateTime paymentDate)
        {
            // Subscriber is filled only when both surname and first name are present, giving
            // "Surname FirstName"; one missing name yields an empty string.
            this.Subscriber = invoice.Data != null && !string.IsNullOrEmpty(invoice.Data.Surname) && !string.IsNullOrEmpty(invoice.Data.FirstName)
                ? invoice.Data.Surname + " " + invoice.Data.FirstName 
                : string.Empty;
            // Email is copied as is and may be null, unlike the fields around it that fall back to
            // an empty string.
            this.Email = invoice.ManagerEmail;
            this.Contract = invoice.Data != null && !string.IsNullOrEmpty(invoice.Data.ContractName) ? invoice.Data.ContractName : string.Empty;
            // Formula stays null, not empty, when Data is null.
            this.Formula = invoice.Data?.ContractGroup;
            this.Organization = invoice.Contract != null && !string.IsNullOrEmpty(invoice.Contract.OrganizationName) ? invoice.Contract.OrganizationName : string.Empty;
            this.BookingCode = invoice.Booking != null && !string.IsNullOrEmpty(invoice.Booking.Code) ? invoice.Booking.Code : string.Empty;
            this.Vehicle = invoice.Booking?.Vehicle != null && !string.IsNullOrEmpty(invoice.Booking.Vehicle.RegistrationNumber) ? invoice.Booking.Vehicle.RegistrationNumber : string.Empty;
            // The type label comes from the invoice resource through GetDisplayName, so it follows
            // the current resource culture.
            this.Type = invoice.Data != null ? invoice.Data.Type.GetDisplayName(typeof(eNvoiceInvoiceResource)) : string.Empty;
            this.InvoiceNumber = invoice.Data != null && !string.IsNullOrEmpty(invoice.Data.FullNumber) ? invoice.Data.FullNumber : string.Empty;
            // Dates use the short date pattern of the current UI culture, so the text depends on
            // the thread running the export.
            this.GenerationDate = invoice.Data != null ? invoice.Data.CreatedDate.ToString("d", CultureInfo.CurrentUICulture) : string.Empty;
            // Amounts use ToString with no culture, so the decimal separator follows the current
            // culture.
            this.AmountHT = invoice.Data != null ? invoice.Data.TaxedAmount.ToString() : string.Empty;
            this.AmountTVA = invoice.Data != null ? invoice.Data.TaxTotal.ToString() : string.Empty;
            this.AmountTTC = invoice.Data != null ? invoice.Data.TotalPriceTaxIncl.ToString() : string.Empty;
            // Any paid amount above zero marks the row partial; zero or a negative amount marks it
            // unpaid.
            this.PaymentStatus = paidAmount > 0 ? InvoiceResource.Partial : InvoiceResource.Unpaid;
            // DateTime.MinValue stands for no payment and gives an empty date.
            this.PaymentDate = paymentDate != DateTime.MinValue ? paymentDate.ToString("d", CultureInfo.CurrentUICulture) : string.Empty;
            this.AmountPaid = paidAmount.ToString();
            // Amount due is total including tax minus paid, e.g. 120.00 - 45.50 = 74.50; without
            // Data it falls back to AmountTTC, which is then empty.
            this.AmountDue = invoice.Data != null ? (invoice.Data.TotalPriceTaxIncl - paidAmount).ToString() : this.AmountTTC;
            // Only card payment gives "CB"; a missing contract and any other method give "N/A".
            this.PaymentMethod = invoice.Contract?.PaymentByDebitCard ?? false ? "CB" : "N/A";
        }
        
        /// <summary>
        /// Gets or sets the subscriber
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Subscriber), ResourceType = typeof(InvoiceResource))]
        public string Subscriber { get; set; }

        /// <summary>
        /// Gets or sets the email
        /// </summary>
        [Display(Name = nameof(PersonResource.Email_Edit), ResourceType = typeof(PersonResource))]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets the contract
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Contract), ResourceType = typeof(InvoiceResource))]
        public string Contract { get; set; }

        /// <summary>
        /// Gets or sets the formula
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Formula), ResourceType = typeof(InvoiceResource))]
        public string Formula { get; set; }

        /// <summary>
        /// Gets or sets the organization
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Organization), ResourceType = typeof(InvoiceResource))]
        public string Organization { get; set; }

        /// <summary>
        /// Gets or sets the code of the booking
        /// </summary>
        [Display(Name = nameof(InvoiceResource.BookingNumber), ResourceType = typeof(InvoiceResource))]
        public string BookingCode { get; set; }

        /// <summary>
        /// Gets or sets the registration number of the vehicle
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Vehicle), ResourceType = typeof(InvoiceResource))]
        public string Vehicle { get; set; }

        /// <summary>
        /// Gets or sets the type
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Type), ResourceType = typeof(InvoiceResource))]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the invoice number
        /// </summary>
        [Display(Name = nameof(InvoiceResource.InvoiceNumber), ResourceType = typeof(InvoiceResource))]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Gets or sets the generation date
        /// </summary>
        [Display(Name = nameof(InvoiceResource.GenerationDate), ResourceType = typeof(InvoiceResource))]
        public string GenerationDate { get; set; }

        /// <summary>
        /// Gets or sets the amount before tax
        /// </summary>
        [Display(Name = nameof(InvoiceResource.AmountBeforeTax), ResourceType = typeof(InvoiceResource))]
        public string AmountHT { get; set; }

        /// <summary>
        /// Gets or sets the amount of VAT
        /// </summary>
        [Display(Name = nameof(InvoiceResource.AmountVAT), ResourceType = typeof(InvoiceResource))]
        public string AmountTVA { get; set; }

        /// <summary>
        /// Gets or sets the amount to pay, including tax
        /// </summary>
        [Display(Name = nameof(InvoiceResource.AmountIncVAT), ResourceType = typeof(InvoiceResource))]
        public string AmountTTC { get; set; }

        /// <summary>
        /// Gets or sets the payment date
        /// </summary>
        [Display(Name = nameof(InvoiceResource.PaymentDate), ResourceType = typeof(InvoiceResource))]
        public string PaymentDate { get; set; }

        /// <summary>
        /// Gets or sets the amount paid
        /// </summary>
        [Display(Name = nameof(InvoiceResource.AmountPaid), ResourceType = typeof(InvoiceResource))]
        public string AmountPaid { get; set; }

        /// <summary>
        /// Gets or sets the payment status
        /// </summary>
        [Display(Name = nameof(InvoiceResource.PaymentStatus), ResourceType = typeof(InvoiceResource))]
        public string PaymentStatus { get; set; }

        /// <summary>
        /// Gets or sets the amount due
        /// </summary>
        [Display(Name = nameof(InvoiceResource.AmountDue), ResourceType = typeof(InvoiceResource))]
        public string AmountDue { get; set; }

        /// <summary>
        /// Gets or sets the payment method
        /// </summary>
        [Display(Name = nameof(InvoiceResource.PaymentMethod), ResourceType = typeof(InvoiceResource))]
        public string PaymentMethod { get; set; }
    }
}
