namespace FenteVel.BusinessObject.Resources.Contracts {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ContractResource {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ContractResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Contracts.ContractResource", typeof(ContractResource).Assembly);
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
        public static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Active_Display {
            get {
                return ResourceManager.GetString("Active_Display", resourceCulture);
            }
        }
        
        public static string ActiveOrInactive_Display {
            get {
                return ResourceManager.GetString("ActiveOrInactive_Display", resourceCulture);
            }
        }
        
        public static string AdditionalCardAmount_Display {
            get {
                return ResourceManager.GetString("AdditionalCardAmount_Display", resourceCulture);
            }
        }
        
        public static string AdditionalCardAmount_Error {
            get {
                return ResourceManager.GetString("AdditionalCardAmount_Error", resourceCulture);
            }
        }
        
        public static string AdditionalCardAmount_OutOfRange {
            get {
                return ResourceManager.GetString("AdditionalCardAmount_OutOfRange", resourceCulture);
            }
        }
        
        public static string B2C_ContractPackage_Create_Error {
            get {
                return ResourceManager.GetString("B2C_ContractPackage_Create_Error", resourceCulture);
            }
        }
        
        public static string B2C_ContractPackage_Edit_Error {
            get {
                return ResourceManager.GetString("B2C_ContractPackage_Edit_Error", resourceCulture);
            }
        }
        
        public static string CBExpirationDate_Display {
            get {
                return ResourceManager.GetString("CBExpirationDate_Display", resourceCulture);
            }
        }
        
        public static string CBNumber_Display {
            get {
                return ResourceManager.GetString("CBNumber_Display", resourceCulture);
            }
        }
        
        public static string CBPayment_Display {
            get {
                return ResourceManager.GetString("CBPayment_Display", resourceCulture);
            }
        }
        
        public static string CloseAskDate_Display {
            get {
                return ResourceManager.GetString("CloseAskDate_Display", resourceCulture);
            }
        }
        
        public static string CloseAskPerson_Display {
            get {
                return ResourceManager.GetString("CloseAskPerson_Display", resourceCulture);
            }
        }
        
        public static string CloseDate_Display {
            get {
                return ResourceManager.GetString("CloseDate_Display", resourceCulture);
            }
        }
        
        public static string CloseState_Display {
            get {
                return ResourceManager.GetString("CloseState_Display", resourceCulture);
            }
        }
        
        public static string Comment_Display {
            get {
                return ResourceManager.GetString("Comment_Display", resourceCulture);
            }
        }
        
        public static string Comment_Length {
            get {
                return ResourceManager.GetString("Comment_Length", resourceCulture);
            }
        }
        
        public static string Contract_Display {
            get {
                return ResourceManager.GetString("Contract_Display", resourceCulture);
            }
        }
        
        public static string Contract_Required {
            get {
                return ResourceManager.GetString("Contract_Required", resourceCulture);
            }
        }
        
        public static string ContractCloseState_Ask {
            get {
                return ResourceManager.GetString("ContractCloseState_Ask", resourceCulture);
            }
        }
        
        public static string ContractCloseState_Close {
            get {
                return ResourceManager.GetString("ContractCloseState_Close", resourceCulture);
            }
        }
        
        public static string ContractCloseState_None {
            get {
                return ResourceManager.GetString("ContractCloseState_None", resourceCulture);
            }
        }
        
        public static string ContractPackage_Organization_Error {
            get {
                return ResourceManager.GetString("ContractPackage_Organization_Error", resourceCulture);
            }
        }
        
        public static string ContractPackage_Required {
            get {
                return ResourceManager.GetString("ContractPackage_Required", resourceCulture);
            }
        }
        
        public static string ContractToInvoice_Display {
            get {
                return ResourceManager.GetString("ContractToInvoice_Display", resourceCulture);
            }
        }
        
        public static string d {
            get {
                return ResourceManager.GetString("d", resourceCulture);
            }
        }
        
        public static string DedicatedContract_Display {
            get {
                return ResourceManager.GetString("DedicatedContract_Display", resourceCulture);
            }
        }
        
        public static string DeductibleAmountReduce_Required {
            get {
                return ResourceManager.GetString("DeductibleAmountReduce_Required", resourceCulture);
            }
        }
        
        public static string DeductibleBuybackAmount_Required {
            get {
                return ResourceManager.GetString("DeductibleBuybackAmount_Required", resourceCulture);
            }
        }
        
        public static string DeleteFailed_BookingLink {
            get {
                return ResourceManager.GetString("DeleteFailed_BookingLink", resourceCulture);
            }
        }
        
        public static string DeleteFailed_InvoiceLink {
            get {
                return ResourceManager.GetString("DeleteFailed_InvoiceLink", resourceCulture);
            }
        }
        
        public static string DeleteFailed_SubscriberLink {
            get {
                return ResourceManager.GetString("DeleteFailed_SubscriberLink", resourceCulture);
            }
        }
        
        public static string DeleteFailed_TransactionLink {
            get {
                return ResourceManager.GetString("DeleteFailed_TransactionLink", resourceCulture);
            }
        }
        
        public static string DeleteFailed_VehicleLink {
            get {
                return ResourceManager.GetString("DeleteFailed_VehicleLink", resourceCulture);
            }
        }
        
        public static string Formula_Display {
            get {
                return ResourceManager.GetString("Formula_Display", resourceCulture);
            }
        }
        
        public static string Frequency_Required {
            get {
                return ResourceManager.GetString("Frequency_Required", resourceCulture);
            }
        }
        
        public static string HermesCard_Display {
            get {
                return ResourceManager.GetString("HermesCard_Display", resourceCulture);
            }
        }
        
        public static string Inactive_Display {
            get {
                return ResourceManager.GetString("Inactive_Display", resourceCulture);
            }
        }
        
        public static string Invalid_Payment {
            get {
                return ResourceManager.GetString("Invalid_Payment", resourceCulture);
            }
        }
        
        public static string InvoiceAddress_Display {
            get {
                return ResourceManager.GetString("InvoiceAddress_Display", resourceCulture);
            }
        }
        
        public static string InvoiceAddress_Length {
            get {
                return ResourceManager.GetString("InvoiceAddress_Length", resourceCulture);
            }
        }
        
        public static string InvoiceAddress_Required {
            get {
                return ResourceManager.GetString("InvoiceAddress_Required", resourceCulture);
            }
        }
        
        public static string InvoiceCity_Display {
            get {
                return ResourceManager.GetString("InvoiceCity_Display", resourceCulture);
            }
        }
        
        public static string InvoiceCity_Length {
            get {
                return ResourceManager.GetString("InvoiceCity_Length", resourceCulture);
            }
        }
        
        public static string InvoiceCity_Required {
            get {
                return ResourceManager.GetString("InvoiceCity_Required", resourceCulture);
            }
        }
        
        public static string InvoiceComplementaryAddress_Display {
            get {
                return ResourceManager.GetString("InvoiceComplementaryAddress_Display", resourceCulture);
            }
        }
        
        public static string InvoiceComplementaryAddress_Length {
            get {
                return ResourceManager.GetString("InvoiceComplementaryAddress_Length", resourceCulture);
            }
        }
        
        public static string InvoiceCountry_Display {
            get {
                return ResourceManager.GetString("InvoiceCountry_Display", resourceCulture);
            }
        }
        
        public static string InvoiceCountry_Length {
            get {
                return ResourceManager.GetString("InvoiceCountry_Length", resourceCulture);
            }
        }
        
        public static string InvoiceCountry_Required {
            get {
                return ResourceManager.GetString("InvoiceCountry_Required", resourceCulture);
            }
        }
        
        public static string Invoiced_Display {
            get {
                return ResourceManager.GetString("Invoiced_Display", resourceCulture);
            }
        }
        
        public static string InvoiceGenerationType_Display {
            get {
                return ResourceManager.GetString("InvoiceGenerationType_Display", resourceCulture);
            }
        }
        
        public static string InvoiceGenerationType_Monthly {
            get {
                return ResourceManager.GetString("InvoiceGenerationType_Monthly", resourceCulture);
            }
        }
        
        public static string InvoiceGenerationType_OnBooking {
            get {
                return ResourceManager.GetString("InvoiceGenerationType_OnBooking", resourceCulture);
            }
        }
        
        public static string InvoiceGenerationType_Required {
            get {
                return ResourceManager.GetString("InvoiceGenerationType_Required", resourceCulture);
            }
        }
        
        public static string InvoiceGenerationTypeDebitCard_Error {
            get {
                return ResourceManager.GetString("InvoiceGenerationTypeDebitCard_Error", resourceCulture);
            }
        }
        
        public static string InvoicePostalCode_Display {
            get {
                return ResourceManager.GetString("InvoicePostalCode_Display", resourceCulture);
            }
        }
        
        public static string InvoicePostalCode_Length {
            get {
                return ResourceManager.GetString("InvoicePostalCode_Length", resourceCulture);
            }
        }
        
        public static string InvoicePostalCode_Required {
            get {
                return ResourceManager.GetString("InvoicePostalCode_Required", resourceCulture);
            }
        }
        
        public static string InvoiceSocialReason_Display {
            get {
                return ResourceManager.GetString("InvoiceSocialReason_Display", resourceCulture);
            }
        }
        
        public static string InvoiceSocialReason_Length {
            get {
                return ResourceManager.GetString("InvoiceSocialReason_Length", resourceCulture);
            }
        }
        
        public static string InvoiceSocialReason_Required {
            get {
                return ResourceManager.GetString("InvoiceSocialReason_Required", resourceCulture);
            }
        }
        
        public static string Manager_ContractPackage_Create_Error {
            get {
                return ResourceManager.GetString("Manager_ContractPackage_Create_Error", resourceCulture);
            }
        }
        
        public static string Manager_Display {
            get {
                return ResourceManager.GetString("Manager_Display", resourceCulture);
            }
        }
        
        public static string Manager_Required {
            get {
                return ResourceManager.GetString("Manager_Required", resourceCulture);
            }
        }
        
        public static string ManagerAsCopyForBooking_Display {
            get {
                return ResourceManager.GetString("ManagerAsCopyForBooking_Display", resourceCulture);
            }
        }
        
        public static string ManagerEmail_Display {
            get {
                return ResourceManager.GetString("ManagerEmail_Display", resourceCulture);
            }
        }
        
        public static string ManagerEmail_Length {
            get {
                return ResourceManager.GetString("ManagerEmail_Length", resourceCulture);
            }
        }
        
        public static string ManagerEmail_Required {
            get {
                return ResourceManager.GetString("ManagerEmail_Required", resourceCulture);
            }
        }
        
        public static string ManagerEmail_Validate {
            get {
                return ResourceManager.GetString("ManagerEmail_Validate", resourceCulture);
            }
        }
        
        public static string ManagerHasNoRightsOnOrganization {
            get {
                return ResourceManager.GetString("ManagerHasNoRightsOnOrganization", resourceCulture);
            }
        }
        
        public static string Name_Display {
            get {
                return ResourceManager.GetString("Name_Display", resourceCulture);
            }
        }
        
        public static string Name_Length {
            get {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }
        
        public static string Name_Required {
            get {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }
        
        public static string NoBookingAllowingContractNeedCreditCard_Error {
            get {
                return ResourceManager.GetString("NoBookingAllowingContractNeedCreditCard_Error", resourceCulture);
            }
        }
        
        public static string NotActive {
            get {
                return ResourceManager.GetString("NotActive", resourceCulture);
            }
        }
        
        public static string NotifyManagerForUnsuccessfullResearch_Display {
            get {
                return ResourceManager.GetString("NotifyManagerForUnsuccessfullResearch_Display", resourceCulture);
            }
        }
        
        public static string Organization_Display {
            get {
                return ResourceManager.GetString("Organization_Display", resourceCulture);
            }
        }
        
        public static string Organization_Required {
            get {
                return ResourceManager.GetString("Organization_Required", resourceCulture);
            }
        }
        
        public static string PaymentByDebitCard_Display {
            get {
                return ResourceManager.GetString("PaymentByDebitCard_Display", resourceCulture);
            }
        }
        
        public static string PaymentByDebitRIB_Display {
            get {
                return ResourceManager.GetString("PaymentByDebitRIB_Display", resourceCulture);
            }
        }
        
        public static string PaymentCardAndRIB {
            get {
                return ResourceManager.GetString("PaymentCardAndRIB", resourceCulture);
            }
        }
        
        public static string PaymentRIBWithoutB2C {
            get {
                return ResourceManager.GetString("PaymentRIBWithoutB2C", resourceCulture);
            }
        }
        
        public static string PaymentWithAuthorization_Display {
            get {
                return ResourceManager.GetString("PaymentWithAuthorization_Display", resourceCulture);
            }
        }
        
        public static string Staff_Display {
            get {
                return ResourceManager.GetString("Staff_Display", resourceCulture);
            }
        }
        
        public static string SubscriberCount_Display {
            get {
                return ResourceManager.GetString("SubscriberCount_Display", resourceCulture);
            }
        }
        
        public static string SubscriptionAmount_Format {
            get {
                return ResourceManager.GetString("SubscriptionAmount_Format", resourceCulture);
            }
        }
        
        public static string SubscriptionAmount_Length {
            get {
                return ResourceManager.GetString("SubscriptionAmount_Length", resourceCulture);
            }
        }
    }
}
