namespace TalraLor.BusinessObject.Resources.Booking {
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
    public class BookingResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BookingResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalraLor.BusinessObject.Resources.Booking.BookingResource", typeof(BookingResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à IdBluetooth.
        /// </summary>
        public static string BluetoothIdentifier_Display {
            get {
                return ResourceManager.GetString("BluetoothIdentifier_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réservation.
        /// </summary>
        public static string Booking_Display {
            get {
                return ResourceManager.GetString("Booking_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La réservation avec l&apos;identifiant &apos;{0}&apos; n&apos;existe pas.
        /// </summary>
        public static string Booking_NotExist {
            get {
                return ResourceManager.GetString("Booking_NotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code.
        /// </summary>
        public static string BookingCode_Display {
            get {
                return ResourceManager.GetString("BookingCode_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le code doit contenir {2} caractères minimum.
        /// </summary>
        public static string BookingCode_Length {
            get {
                return ResourceManager.GetString("BookingCode_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le code est obligatoire.
        /// </summary>
        public static string BookingCode_Required {
            get {
                return ResourceManager.GetString("BookingCode_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de fin.
        /// </summary>
        public static string BookingEndDate_Display {
            get {
                return ResourceManager.GetString("BookingEndDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifiant Réservation Client.
        /// </summary>
        public static string BookingExernalId_Display {
            get {
                return ResourceManager.GetString("BookingExernalId_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date de début.
        /// </summary>
        public static string BookingStartDate_Display {
            get {
                return ResourceManager.GetString("BookingStartDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut.
        /// </summary>
        public static string BookingStatus_Display {
            get {
                return ResourceManager.GetString("BookingStatus_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La date de fin {0} doit être suppérieur à la date de début {1}.
        /// </summary>
        public static string EndDate_Ulterior {
            get {
                return ResourceManager.GetString("EndDate_Ulterior", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre de caractères pour la réservation doit être inférieur ou égale à {1}.
        /// </summary>
        public static string ExternalBookingCode_Length {
            get {
                return ResourceManager.GetString("ExternalBookingCode_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune borne avec l&apos;identifiant &apos;{0}&apos; n&apos;a été trouvée sur ce site.
        /// </summary>
        public static string Housing_NotExist {
            get {
                return ResourceManager.GetString("Housing_NotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La borne est obligatoire.
        /// </summary>
        public static string Housing_Required {
            get {
                return ResourceManager.GetString("Housing_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur est survenue lors de l&apos;ajout de la réservation &apos;{0}&apos; sur armoire à clés.
        /// </summary>
        public static string KeyCabinet_AddBooking_Error {
            get {
                return ResourceManager.GetString("KeyCabinet_AddBooking_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur est survenue lors de la suppression de la réservation &apos;{0}&apos; sur armoire à clés.
        /// </summary>
        public static string KeyCabinet_DeleteBooking_Error {
            get {
                return ResourceManager.GetString("KeyCabinet_DeleteBooking_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur est survenue lors de la modification de la réservation &apos;{0}&apos; sur armoire à clés.
        /// </summary>
        public static string KeyCabinet_UpdateBooking_Error {
            get {
                return ResourceManager.GetString("KeyCabinet_UpdateBooking_Error", resourceCulture);
            }
        }
    }
}
