namespace FenteVel.Mobile.Features.Invoices.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class InvoicesResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InvoicesResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.Mobile.Features.Invoices.Resources.InvoicesResources", typeof(InvoicesResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add card..
        /// </summary>
        public static string AddCard {
            get {
                return ResourceManager.GetString("AddCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your organization does not allow adding a payment card..
        /// </summary>
        public static string AddCardOrganizationSettingsErrorMessage {
            get {
                return ResourceManager.GetString("AddCardOrganizationSettingsErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card deleted successfully message..
        /// </summary>
        public static string CardDeletedSuccessfullyMessage {
            get {
                return ResourceManager.GetString("CardDeletedSuccessfullyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card expiration date prefix..
        /// </summary>
        public static string CardExpirationDatePrefix {
            get {
                return ResourceManager.GetString("CardExpirationDatePrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card has associated upcoming bookings..
        /// </summary>
        public static string CardHasAssociatedUpcomingBookings {
            get {
                return ResourceManager.GetString("CardHasAssociatedUpcomingBookings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card successfully added..
        /// </summary>
        public static string CardSuccessfullyAdded {
            get {
                return ResourceManager.GetString("CardSuccessfullyAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card successfully updated..
        /// </summary>
        public static string CardSuccessfullyUpdated {
            get {
                return ResourceManager.GetString("CardSuccessfullyUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit card..
        /// </summary>
        public static string CreditCard {
            get {
                return ResourceManager.GetString("CreditCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete card..
        /// </summary>
        public static string DeleteCard {
            get {
                return ResourceManager.GetString("DeleteCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete card action message..
        /// </summary>
        public static string DeleteCardActionMessage {
            get {
                return ResourceManager.GetString("DeleteCardActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete card modal message..
        /// </summary>
        public static string DeleteCardModalMessage {
            get {
                return ResourceManager.GetString("DeleteCardModalMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download invoice..
        /// </summary>
        public static string DownloadInvoice {
            get {
                return ResourceManager.GetString("DownloadInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information..
        /// </summary>
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice number format: {0}.
        /// </summary>
        public static string InvoiceNumberFormat {
            get {
                return ResourceManager.GetString("InvoiceNumberFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice payment confirm question: {0} {1}.
        /// </summary>
        public static string InvoicePaymentConfirmQuestion {
            get {
                return ResourceManager.GetString("InvoicePaymentConfirmQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice payment confirm text..
        /// </summary>
        public static string InvoicePaymentConfirmText {
            get {
                return ResourceManager.GetString("InvoicePaymentConfirmText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice payment success..
        /// </summary>
        public static string InvoicePaymentSuccess {
            get {
                return ResourceManager.GetString("InvoicePaymentSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No associated card..
        /// </summary>
        public static string NoAssociatedCard {
            get {
                return ResourceManager.GetString("NoAssociatedCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No card for current contract message..
        /// </summary>
        public static string NoCardForCurrentContractMessage {
            get {
                return ResourceManager.GetString("NoCardForCurrentContractMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No paid invoices..
        /// </summary>
        public static string NoPaidInvoices {
            get {
                return ResourceManager.GetString("NoPaidInvoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No unpaid invoices..
        /// </summary>
        public static string NoUnpaidInvoices {
            get {
                return ResourceManager.GetString("NoUnpaidInvoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paid..
        /// </summary>
        public static string Paid {
            get {
                return ResourceManager.GetString("Paid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment platform redirection modal message..
        /// </summary>
        public static string PaymentPlatformRedirectionModalMessage {
            get {
                return ResourceManager.GetString("PaymentPlatformRedirectionModalMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment platform redirection modal title..
        /// </summary>
        public static string PaymentPlatformRedirectionModalTitle {
            get {
                return ResourceManager.GetString("PaymentPlatformRedirectionModalTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment provider redirection in progress..
        /// </summary>
        public static string PaymentProviderRedirectionInProgress {
            get {
                return ResourceManager.GetString("PaymentProviderRedirectionInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save bank details check box text..
        /// </summary>
        public static string SaveBankDetailsCheckBoxText {
            get {
                return ResourceManager.GetString("SaveBankDetailsCheckBoxText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save bank details disabled alert message..
        /// </summary>
        public static string SaveBankDetailsDisabledAlertMessage {
            get {
                return ResourceManager.GetString("SaveBankDetailsDisabledAlertMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save bank details enabled alert message..
        /// </summary>
        public static string SaveBankDetailsEnabledAlertMessage {
            get {
                return ResourceManager.GetString("SaveBankDetailsEnabledAlertMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title..
        /// </summary>
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total invoices..
        /// </summary>
        public static string TotalInvoices {
            get {
                return ResourceManager.GetString("TotalInvoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unpaid..
        /// </summary>
        public static string Unpaid {
            get {
                return ResourceManager.GetString("Unpaid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unpaid invoices..
        /// </summary>
        public static string UnpaidInvoices {
            get {
                return ResourceManager.GetString("UnpaidInvoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update card..
        /// </summary>
        public static string UpdateCard {
            get {
                return ResourceManager.GetString("UpdateCard", resourceCulture);
            }
        }
    }
}
