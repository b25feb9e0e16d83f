/*
 * Flattens a business Transaction into one row of preformatted strings for export. Each property
 * carries a Display attribute whose resource key and type give a localised column header. The
 * converting constructor reads the linked Hermes transaction, contract and its organisation,
 * person, booking and audit data. The caller must therefore pass a transaction whose
 * HermesTransaction, Contract, Contract.Organization and EditedBy are set.
 */
using FenteVel.BusinessObject.Resources.Billing;
using ENvoice.BusinessObject.Resources;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace FenteVel.BusinessObject
{
    public class TransactionExport
    {
        public TransactionExport()
        {
        }

        /// <summary>
        /// Permet de transformer une transaction Hermes en une transaction FenteVel afin d'avoir l'export
        /// </summary>
        public TransactionExport(Transaction transaction, string currency)
        {
            Status = transaction.HermesTransaction.StatusDisplay;
            // Converts the creation date to local time and formats it with the short date and time
            // pattern "g" of the current UI culture.
            CreatedDate = transaction.EditedBy.CreatedDate.ToLocalTime().ToString("g", CultureInfo.CurrentUICulture);
            Type = transaction.HermesTransaction.TypeDisplay;
            // A missing person gives empty name and email columns rather than null.
            Person = transaction.Person != null ? transaction.Person.FullName : string.Empty;
            Email = transaction.Person != null ? transaction.Person.Email : string.Empty;
            Contract = transaction.Contract.Name;
            Organization = transaction.Contract.Organization.Name;
            // Uses the stored invoice number rather than the linked Invoice object, and
            // substitutes an empty string when it is null.
            Invoice = transaction.InvoiceNumber != null ? transaction.InvoiceNumber : string.Empty;
            TransactionNumber = transaction.HermesTransaction != null ? transaction.HermesTransaction.Id.ToString() : string.Empty;
            // Unlike the person and invoice columns, a transaction without a booking leaves this
            // column null.
            Booking = transaction.Booking?.Code;
            // The amount is formatted with the current culture and the currency is appended with
            // no space, so 12.5 with "€" gives "12.5€" under a culture that uses a dot.
            Amount = $"{transaction.HermesTransaction.Amount}{currency}";
            // Every row built here reports a credit-card payment method, whatever the transaction.
            PaymentMethod = ENvoice.BusinessObject.Resources.InvoiceResource.PaymentMethod_CreditCard;
        }

        [Display(Name = nameof(Hermes.BusinessObject.Resources.TransactionResource.Status_Display), ResourceType = typeof(Hermes.BusinessObject.Resources.TransactionResource))]
        public string Status { get; set; }

        [Display(Name = nameof(FenteVel.BusinessObject.Resources.Billing.TransactionResource.CreatedDate_Display), ResourceType = typeof(FenteVel.BusinessObject.Resources.Billing.TransactionResource))]
        public string CreatedDate { get; set; }

        [Display(Name = nameof(FenteVel.BusinessObject.Resources.Billing.TransactionResource.Type_Display), ResourceType = typeof(FenteVel.BusinessObject.Resources.Billing.TransactionResource))]
        public string Type { get; set; }

        [Display(Name = nameof(Resources.Persons.PersonResource.Person_Display), ResourceType = typeof(FenteVel.BusinessObject.Resources.Persons.PersonResource))]
        public string Person { get; set; }

        [Display(Name = nameof(Resources.Persons.PersonResource.Email_Edit), ResourceType = typeof(FenteVel.BusinessObject.Resources.Persons.PersonResource))]
        public string Email { get; set; }

        [Display(Name = nameof(Resources.Contracts.ContractResource.Contract_Display), ResourceType = typeof(Resources.Contracts.ContractResource))]
        public string Contract { get; set; }

        [Display(Name = nameof(Resources.Contracts.ContractResource.Organization_Display), ResourceType = typeof(Resources.Contracts.ContractResource))]
        public string Organization { get; set; }

        [Display(Name = nameof(FenteVel.BusinessObject.Resources.Billing.TransactionResource.Invoice_Display), ResourceType = typeof(FenteVel.BusinessObject.Resources.Billing.TransactionResource))]
        public string Invoice { get; set; }

        [Display(Name = nameof(FenteVel.BusinessObject.Resources.Billing.TransactionResource.TransactionNumber), ResourceType = typeof(FenteVel.BusinessObject.Resources.Billing.TransactionResource))]
        public string TransactionNumber { get; set; }

        [Display(Name = nameof(FenteVel.BusinessObject.Resources.Billing.TransactionResource.Booking_Display), ResourceType = typeof(FenteVel.BusinessObject.Resources.Billing.TransactionResource))]
        public string Booking { get; set; }

        /// <summary>
        /// The header comes from the FenteVel billing resources, while the value set in the
        /// constructor comes from the ENvoice invoice resources.
        /// </summary>
        [Display(Name = nameof(FenteVel.BusinessObject.Resources.Billing.InvoiceResource.PaymentMethod), ResourceType = typeof(FenteVel.BusinessObject.Resources.Billing.InvoiceResource))]
        public string PaymentMethod { get; set; }

        [Display(Name = nameof(Hermes.BusinessObject.Resources.TransactionResource.Amount_Display), ResourceType = typeof(Hermes.BusinessObject.Resources.TransactionResource))]
        public string Amount { get; set; }
    }
}
