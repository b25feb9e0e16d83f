namespace ENvoice.BusinessObject.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class InvoiceResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InvoiceResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ENvoice.BusinessObject.Resources.InvoiceResource", typeof(InvoiceResource).Assembly);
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
        ///   Looks up a localized string similar to Amount due.
        /// </summary>
        public static string AmountDue_Display {
            get {
                return ResourceManager.GetString("AmountDue_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comment.
        /// </summary>
        public static string Comment_Display {
            get {
                return ResourceManager.GetString("Comment_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string Currency_Display {
            get {
                return ResourceManager.GetString("Currency_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string Details_Display {
            get {
                return ResourceManager.GetString("Details_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document.
        /// </summary>
        public static string Document_Display {
            get {
                return ResourceManager.GetString("Document_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field is too long: {0}, {1}..
        /// </summary>
        public static string Field_Length {
            get {
                return ResourceManager.GetString("Field_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field is required: {0}..
        /// </summary>
        public static string Field_Required {
            get {
                return ResourceManager.GetString("Field_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full number.
        /// </summary>
        public static string FullNumber_Display {
            get {
                return ResourceManager.GetString("FullNumber_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full number is too long: {0}..
        /// </summary>
        public static string FullNumber_Length {
            get {
                return ResourceManager.GetString("FullNumber_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FPC ponctual invoice ind ent.
        /// </summary>
        public static string InvoiceTypeEnum_FPC_Ponctual_invoice_Ind_Ent {
            get {
                return ResourceManager.GetString("InvoiceTypeEnum_FPC_Ponctual_invoice_Ind_Ent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main.
        /// </summary>
        public static string InvoiceTypeEnum_Main {
            get {
                return ResourceManager.GetString("InvoiceTypeEnum_Main", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice type.
        /// </summary>
        public static string InvoiceType_Display {
            get {
                return ResourceManager.GetString("InvoiceType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice address.
        /// </summary>
        public static string Invoice_Address {
            get {
                return ResourceManager.GetString("Invoice_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice city.
        /// </summary>
        public static string Invoice_City {
            get {
                return ResourceManager.GetString("Invoice_City", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice complementary address.
        /// </summary>
        public static string Invoice_ComplementaryAddress {
            get {
                return ResourceManager.GetString("Invoice_ComplementaryAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice contract group.
        /// </summary>
        public static string Invoice_ContractGroup {
            get {
                return ResourceManager.GetString("Invoice_ContractGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice contract id.
        /// </summary>
        public static string Invoice_ContractId {
            get {
                return ResourceManager.GetString("Invoice_ContractId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice contract name.
        /// </summary>
        public static string Invoice_ContractName {
            get {
                return ResourceManager.GetString("Invoice_ContractName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice country.
        /// </summary>
        public static string Invoice_Country {
            get {
                return ResourceManager.GetString("Invoice_Country", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice first name.
        /// </summary>
        public static string Invoice_FirstName {
            get {
                return ResourceManager.GetString("Invoice_FirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice month.
        /// </summary>
        public static string Invoice_Month {
            get {
                return ResourceManager.GetString("Invoice_Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice organization id.
        /// </summary>
        public static string Invoice_OrganizationId {
            get {
                return ResourceManager.GetString("Invoice_OrganizationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice organization name.
        /// </summary>
        public static string Invoice_OrganizationName {
            get {
                return ResourceManager.GetString("Invoice_OrganizationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice paid amount.
        /// </summary>
        public static string Invoice_PaidAmount {
            get {
                return ResourceManager.GetString("Invoice_PaidAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice social reason.
        /// </summary>
        public static string Invoice_SocialReason {
            get {
                return ResourceManager.GetString("Invoice_SocialReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice surname.
        /// </summary>
        public static string Invoice_Surname {
            get {
                return ResourceManager.GetString("Invoice_Surname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice year.
        /// </summary>
        public static string Invoice_Year {
            get {
                return ResourceManager.GetString("Invoice_Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice zip code.
        /// </summary>
        public static string Invoice_ZipCode {
            get {
                return ResourceManager.GetString("Invoice_ZipCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment method credit card.
        /// </summary>
        public static string PaymentMethod_CreditCard {
            get {
                return ResourceManager.GetString("PaymentMethod_CreditCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment method.
        /// </summary>
        public static string PaymentMethod_Display {
            get {
                return ResourceManager.GetString("PaymentMethod_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prefix.
        /// </summary>
        public static string Prefix_Display {
            get {
                return ResourceManager.GetString("Prefix_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax free amount.
        /// </summary>
        public static string TaxFreeAmount_Display {
            get {
                return ResourceManager.GetString("TaxFreeAmount_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax total.
        /// </summary>
        public static string TaxTotal_Display {
            get {
                return ResourceManager.GetString("TaxTotal_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Taxed amount.
        /// </summary>
        public static string TaxedAmount_Display {
            get {
                return ResourceManager.GetString("TaxedAmount_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total price tax incl.
        /// </summary>
        public static string TotalPriceTaxIncl_Display {
            get {
                return ResourceManager.GetString("TotalPriceTaxIncl_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value must be positive: {0}..
        /// </summary>
        public static string Value_Positive {
            get {
                return ResourceManager.GetString("Value_Positive", resourceCulture);
            }
        }
    }
}
