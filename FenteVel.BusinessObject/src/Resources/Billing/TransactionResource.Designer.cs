namespace FenteVel.BusinessObject.Resources.Billing {
    /// <summary>
    ///   Une classe de ressource fortement typée pour la recherche des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class TransactionResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TransactionResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager actuellement mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Billing.TransactionResource", typeof(TransactionResource).Assembly);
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
        
        public static string Booking_Display {
            get {
                return ResourceManager.GetString("Booking_Display", resourceCulture);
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
        
        public static string ContractHasNoCard_Error {
            get {
                return ResourceManager.GetString("ContractHasNoCard_Error", resourceCulture);
            }
        }
        
        public static string ContractHasNoCardToDelete_Error {
            get {
                return ResourceManager.GetString("ContractHasNoCardToDelete_Error", resourceCulture);
            }
        }
        
        public static string CreatedDate_Display {
            get {
                return ResourceManager.GetString("CreatedDate_Display", resourceCulture);
            }
        }
        
        public static string CustomerSettings_Error {
            get {
                return ResourceManager.GetString("CustomerSettings_Error", resourceCulture);
            }
        }
        
        public static string DeleteCardDefault_Error {
            get {
                return ResourceManager.GetString("DeleteCardDefault_Error", resourceCulture);
            }
        }
        
        public static string DeleteCardNoCard_Error {
            get {
                return ResourceManager.GetString("DeleteCardNoCard_Error", resourceCulture);
            }
        }
        
        public static string DeleteCardSuccesfull_Label {
            get {
                return ResourceManager.GetString("DeleteCardSuccesfull_Label", resourceCulture);
            }
        }
        
        public static string Description_Display {
            get {
                return ResourceManager.GetString("Description_Display", resourceCulture);
            }
        }
        
        public static string Description_Length {
            get {
                return ResourceManager.GetString("Description_Length", resourceCulture);
            }
        }
        
        public static string EffectiveCost_Display {
            get {
                return ResourceManager.GetString("EffectiveCost_Display", resourceCulture);
            }
        }
        
        public static string HermesTransaction_Display {
            get {
                return ResourceManager.GetString("HermesTransaction_Display", resourceCulture);
            }
        }
        
        public static string HermesTransaction_Required {
            get {
                return ResourceManager.GetString("HermesTransaction_Required", resourceCulture);
            }
        }
        
        public static string Invoice_Display {
            get {
                return ResourceManager.GetString("Invoice_Display", resourceCulture);
            }
        }
        
        public static string OrganizationSettings_Error {
            get {
                return ResourceManager.GetString("OrganizationSettings_Error", resourceCulture);
            }
        }
        
        public static string PaimentStatus {
            get {
                return ResourceManager.GetString("PaimentStatus", resourceCulture);
            }
        }
        
        public static string PaymentFailed_Error {
            get {
                return ResourceManager.GetString("PaymentFailed_Error", resourceCulture);
            }
        }
        
        public static string TransactionCreateFailed_Error {
            get {
                return ResourceManager.GetString("TransactionCreateFailed_Error", resourceCulture);
            }
        }
        
        public static string TransactionFileName {
            get {
                return ResourceManager.GetString("TransactionFileName", resourceCulture);
            }
        }
        
        public static string TransactionNumber {
            get {
                return ResourceManager.GetString("TransactionNumber", resourceCulture);
            }
        }
        
        public static string Type_Display {
            get {
                return ResourceManager.GetString("Type_Display", resourceCulture);
            }
        }
        
        public static string UpdateDenied_Error {
            get {
                return ResourceManager.GetString("UpdateDenied_Error", resourceCulture);
            }
        }
    }
}
