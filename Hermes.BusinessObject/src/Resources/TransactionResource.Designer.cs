namespace Hermes.BusinessObject.Resources {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TransactionResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TransactionResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Hermes.BusinessObject.Resources.TransactionResource", typeof(TransactionResource).Assembly);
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
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Montant.
        /// </summary>
        public static string Amount_Display {
            get {
                return ResourceManager.GetString("Amount_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La montant doit être inférieur à 100 000..
        /// </summary>
        public static string Amount_Max {
            get {
                return ResourceManager.GetString("Amount_Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La montant doit être supérieur à 0..
        /// </summary>
        public static string Amount_Min {
            get {
                return ResourceManager.GetString("Amount_Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commentaire.
        /// </summary>
        public static string ProviderComment_Display {
            get {
                return ResourceManager.GetString("ProviderComment_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numero.
        /// </summary>
        public static string ProviderNumber_Display {
            get {
                return ResourceManager.GetString("ProviderNumber_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La taille du numero ne doit pas dépasser 100 caractères..
        /// </summary>
        public static string ProviderNumber_Length {
            get {
                return ResourceManager.GetString("ProviderNumber_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à URL de retour.
        /// </summary>
        public static string ReturnUrl_Display {
            get {
                return ResourceManager.GetString("ReturnUrl_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La taille de l&apos;URL de retour ne doit pas dépasser 255 caractères..
        /// </summary>
        public static string ReturnUrl_Length {
            get {
                return ResourceManager.GetString("ReturnUrl_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut.
        /// </summary>
        public static string Status_Display {
            get {
                return ResourceManager.GetString("Status_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annulé.
        /// </summary>
        public static string TransactionEntityStatusEnum_Cancel {
            get {
                return ResourceManager.GetString("TransactionEntityStatusEnum_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur.
        /// </summary>
        public static string TransactionEntityStatusEnum_Error {
            get {
                return ResourceManager.GetString("TransactionEntityStatusEnum_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En attente.
        /// </summary>
        public static string TransactionEntityStatusEnum_Pending {
            get {
                return ResourceManager.GetString("TransactionEntityStatusEnum_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Terminé.
        /// </summary>
        public static string TransactionEntityStatusEnum_Success {
            get {
                return ResourceManager.GetString("TransactionEntityStatusEnum_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autorisation.
        /// </summary>
        public static string TransactionEntityTypeEnum_Authorize {
            get {
                return ResourceManager.GetString("TransactionEntityTypeEnum_Authorize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autorisation.
        /// </summary>
        public static string TransactionEntityTypeEnum_AuthorizePending {
            get {
                return ResourceManager.GetString("TransactionEntityTypeEnum_AuthorizePending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autorisation Web.
        /// </summary>
        public static string TransactionEntityTypeEnum_AuthorizeWeb {
            get {
                return ResourceManager.GetString("TransactionEntityTypeEnum_AuthorizeWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annulation d&apos;autorisation.
        /// </summary>
        public static string TransactionEntityTypeEnum_CancelAuthorization {
            get {
                return ResourceManager.GetString("TransactionEntityTypeEnum_CancelAuthorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paiement.
        /// </summary>
        public static string TransactionEntityTypeEnum_Pay {
            get {
                return ResourceManager.GetString("TransactionEntityTypeEnum_Pay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paiement d&apos;autorisation.
        /// </summary>
        public static string TransactionEntityTypeEnum_PayAuthorization {
            get {
                return ResourceManager.GetString("TransactionEntityTypeEnum_PayAuthorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paiement Web.
        /// </summary>
        public static string TransactionEntityTypeEnum_PayWeb {
            get {
                return ResourceManager.GetString("TransactionEntityTypeEnum_PayWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Remboursement.
        /// </summary>
        public static string TransactionEntityTypeEnum_Refund {
            get {
                return ResourceManager.GetString("TransactionEntityTypeEnum_Refund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enregistrement de la carte.
        /// </summary>
        public static string TransactionEntityTypeEnum_RegisterCard {
            get {
                return ResourceManager.GetString("TransactionEntityTypeEnum_RegisterCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effacement de la carte.
        /// </summary>
        public static string TransactionEntityTypeEnum_RequestDeleteCard {
            get {
                return ResourceManager.GetString("TransactionEntityTypeEnum_RequestDeleteCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type.
        /// </summary>
        public static string Type_Display {
            get {
                return ResourceManager.GetString("Type_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Transaction(s) en attente de validation et en retard de plus d&apos;1 heure..
        /// </summary>
        public static string UnpostedTransaction {
            get {
                return ResourceManager.GetString("UnpostedTransaction", resourceCulture);
            }
        }
    }
}
