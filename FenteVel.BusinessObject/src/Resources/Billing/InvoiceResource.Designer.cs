namespace FenteVel.BusinessObject.Resources.Billing {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée pour la recherche des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class InvoiceResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InvoiceResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager actuellement mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Billing.InvoiceResource", typeof(InvoiceResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        
        public static string AccountingDocumentNumber {
            get {
                return ResourceManager.GetString("AccountingDocumentNumber", resourceCulture);
            }
        }
        
        public static string AmountBeforeTax {
            get {
                return ResourceManager.GetString("AmountBeforeTax", resourceCulture);
            }
        }
        
        public static string AmountDue {
            get {
                return ResourceManager.GetString("AmountDue", resourceCulture);
            }
        }
        
        public static string AmountIncVAT {
            get {
                return ResourceManager.GetString("AmountIncVAT", resourceCulture);
            }
        }
        
        public static string AmountPaid {
            get {
                return ResourceManager.GetString("AmountPaid", resourceCulture);
            }
        }
        
        public static string AmountVAT {
            get {
                return ResourceManager.GetString("AmountVAT", resourceCulture);
            }
        }
        
        public static string BookingCode {
            get {
                return ResourceManager.GetString("BookingCode", resourceCulture);
            }
        }
        
        public static string BookingNumber {
            get {
                return ResourceManager.GetString("BookingNumber", resourceCulture);
            }
        }
        
        public static string BookingType {
            get {
                return ResourceManager.GetString("BookingType", resourceCulture);
            }
        }
        
        public static string ComputeInvoice_AlreadyExist {
            get {
                return ResourceManager.GetString("ComputeInvoice_AlreadyExist", resourceCulture);
            }
        }
        
        public static string ComputeInvoice_Fail {
            get {
                return ResourceManager.GetString("ComputeInvoice_Fail", resourceCulture);
            }
        }
        
        public static string Contract {
            get {
                return ResourceManager.GetString("Contract", resourceCulture);
            }
        }
        
        public static string CreditMemo_Display {
            get {
                return ResourceManager.GetString("CreditMemo_Display", resourceCulture);
            }
        }
        
        public static string CreditMemoFileName {
            get {
                return ResourceManager.GetString("CreditMemoFileName", resourceCulture);
            }
        }
        
        public static string CreditMemoNumber {
            get {
                return ResourceManager.GetString("CreditMemoNumber", resourceCulture);
            }
        }
        
        public static string DueAmount {
            get {
                return ResourceManager.GetString("DueAmount", resourceCulture);
            }
        }
        
        public static string DuedInvoiceFileName {
            get {
                return ResourceManager.GetString("DuedInvoiceFileName", resourceCulture);
            }
        }
        
        public static string ExportInvoicesToExcel {
            get {
                return ResourceManager.GetString("ExportInvoicesToExcel", resourceCulture);
            }
        }
        
        public static string ExportInvoicesTransactionsToExcel {
            get {
                return ResourceManager.GetString("ExportInvoicesTransactionsToExcel", resourceCulture);
            }
        }
        
        public static string Formula {
            get {
                return ResourceManager.GetString("Formula", resourceCulture);
            }
        }
        
        public static string GenerationDate {
            get {
                return ResourceManager.GetString("GenerationDate", resourceCulture);
            }
        }
        
        public static string Invoice_Display {
            get {
                return ResourceManager.GetString("Invoice_Display", resourceCulture);
            }
        }
        
        public static string InvoiceFileName {
            get {
                return ResourceManager.GetString("InvoiceFileName", resourceCulture);
            }
        }
        
        public static string InvoiceNumber {
            get {
                return ResourceManager.GetString("InvoiceNumber", resourceCulture);
            }
        }
        
        public static string InvoicePaymentIntentNegativeAmount_Error {
            get {
                return ResourceManager.GetString("InvoicePaymentIntentNegativeAmount_Error", resourceCulture);
            }
        }
        
        public static string InvoicePaymentIntentNotDued_Error {
            get {
                return ResourceManager.GetString("InvoicePaymentIntentNotDued_Error", resourceCulture);
            }
        }
        
        public static string InvoicePrefix_Display {
            get {
                return ResourceManager.GetString("InvoicePrefix_Display", resourceCulture);
            }
        }
        
        public static string InvoiceTotal {
            get {
                return ResourceManager.GetString("InvoiceTotal", resourceCulture);
            }
        }
        
        public static string InvoiceTransactionFileName {
            get {
                return ResourceManager.GetString("InvoiceTransactionFileName", resourceCulture);
            }
        }
        
        public static string IsFromSearchedDateRange {
            get {
                return ResourceManager.GetString("IsFromSearchedDateRange", resourceCulture);
            }
        }
        
        public static string LastTransactionDate {
            get {
                return ResourceManager.GetString("LastTransactionDate", resourceCulture);
            }
        }
        
        public static string MobilityCostCompute_Disabled {
            get {
                return ResourceManager.GetString("MobilityCostCompute_Disabled", resourceCulture);
            }
        }
        
        public static string MobilityCostCompute_Failed {
            get {
                return ResourceManager.GetString("MobilityCostCompute_Failed", resourceCulture);
            }
        }
        
        public static string MobilityCostFileName {
            get {
                return ResourceManager.GetString("MobilityCostFileName", resourceCulture);
            }
        }
        
        public static string MobilityCostMonthlyFileName {
            get {
                return ResourceManager.GetString("MobilityCostMonthlyFileName", resourceCulture);
            }
        }
        
        public static string NoBookingAllowedInvoiceDued_Error {
            get {
                return ResourceManager.GetString("NoBookingAllowedInvoiceDued_Error", resourceCulture);
            }
        }
        
        public static string Organization {
            get {
                return ResourceManager.GetString("Organization", resourceCulture);
            }
        }
        
        public static string Paid {
            get {
                return ResourceManager.GetString("Paid", resourceCulture);
            }
        }
        
        public static string PaidAmount {
            get {
                return ResourceManager.GetString("PaidAmount", resourceCulture);
            }
        }
        
        public static string Partial {
            get {
                return ResourceManager.GetString("Partial", resourceCulture);
            }
        }
        
        public static string PaymentDate {
            get {
                return ResourceManager.GetString("PaymentDate", resourceCulture);
            }
        }
        
        public static string PaymentMethod {
            get {
                return ResourceManager.GetString("PaymentMethod", resourceCulture);
            }
        }
        
        public static string PaymentStatus {
            get {
                return ResourceManager.GetString("PaymentStatus", resourceCulture);
            }
        }
        
        public static string SearchFromTransactionDates {
            get {
                return ResourceManager.GetString("SearchFromTransactionDates", resourceCulture);
            }
        }
        
        public static string Subscriber {
            get {
                return ResourceManager.GetString("Subscriber", resourceCulture);
            }
        }
        
        public static string Subscription {
            get {
                return ResourceManager.GetString("Subscription", resourceCulture);
            }
        }
        
        public static string SubscriptionAmount {
            get {
                return ResourceManager.GetString("SubscriptionAmount", resourceCulture);
            }
        }
        
        public static string TransactionAmount {
            get {
                return ResourceManager.GetString("TransactionAmount", resourceCulture);
            }
        }
        
        public static string TravelledDistance {
            get {
                return ResourceManager.GetString("TravelledDistance", resourceCulture);
            }
        }
        
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        public static string Unpaid {
            get {
                return ResourceManager.GetString("Unpaid", resourceCulture);
            }
        }
        
        public static string Vehicle {
            get {
                return ResourceManager.GetString("Vehicle", resourceCulture);
            }
        }
    }
}
