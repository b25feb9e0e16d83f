namespace FenteVel.BusinessObject.Resources.Communications {
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CommunicationTagTooltipResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommunicationTagTooltipResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Communications.CommunicationTagTooltipResource", typeof(CommunicationTagTooltipResource).Assembly);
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
        
        public static string CommunicationTag_PassengerCompleteAddressFrom {
            get {
                return ResourceManager.GetString("CommunicationTag_PassengerCompleteAddressFrom", resourceCulture);
            }
        }
        
        public static string CommunicationTag_PassengerCompleteAddressTo {
            get {
                return ResourceManager.GetString("CommunicationTag_PassengerCompleteAddressTo", resourceCulture);
            }
        }
        
        public static string CommunicationTag_VehicleCourseDescription_InformationOnConnectedVehicle {
            get {
                return ResourceManager.GetString("CommunicationTag_VehicleCourseDescription_InformationOnConnectedVehicle", resourceCulture);
            }
        }
        
        public static string CommunicationTag_VehicleCourseDescription_InformationOnUnconnectedVehicle {
            get {
                return ResourceManager.GetString("CommunicationTag_VehicleCourseDescription_InformationOnUnconnectedVehicle", resourceCulture);
            }
        }
        
        public static string CommunicationTag_VehicleCourseDescriptionReassignTo_InformationOnConnectedVehicle {
            get {
                return ResourceManager.GetString("CommunicationTag_VehicleCourseDescriptionReassignTo_InformationOnConnectedVehicle", resourceCulture);
            }
        }
        
        public static string CommunicationTag_VehicleCourseDescriptionReassignTo_InformationOnUnconnectedVehicle {
            get {
                return ResourceManager.GetString("CommunicationTag_VehicleCourseDescriptionReassignTo_InformationOnUnconnectedVehicle", resourceCulture);
            }
        }

        public static string  CommunicationTagTooltipResource_Label {
            get {
                return ResourceManager.GetString("CommunicationTagTooltipResource_Label", resourceCulture);
            }
        }
        
        public static string  CommunicationTagTooltipResource_Label_Alt {
            get {
                return ResourceManager.GetString("CommunicationTagTooltipResource_Label_Alt", resourceCulture);
            }
        }
    }
}
