namespace Wheeler.BusinessObject.Resources {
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
    public class HousingConfigurationResource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HousingConfigurationResource() {
        }
        /// <summary>
        ///   Retourne l'instance de System.Resources.ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Wheeler.BusinessObject.Resources.HousingConfigurationResource", typeof(HousingConfigurationResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Calcul dans le boîtier.
        /// </summary>
        public static string AutonomyEnergyLeftCalculation_Display {
            get {
                return ResourceManager.GetString("AutonomyEnergyLeftCalculation_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le calcul dans le boîtier doit contenir au maximum 10 caractères.
        /// </summary>
        public static string AutonomyEnergyLeftCalculation_Length {
            get {
                return ResourceManager.GetString("AutonomyEnergyLeftCalculation_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifiant de la trame CAN.
        /// </summary>
        public static string AutonomyEnergyLeftIdentifier_Display {
            get {
                return ResourceManager.GetString("AutonomyEnergyLeftIdentifier_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ne peut contenir que {0} de longueur avec une notation hexadécimale à partir de {1} à {2}.
        /// </summary>
        public static string AutonomyEnergyLeftIdentifier_HexString {
            get {
                return ResourceManager.GetString("AutonomyEnergyLeftIdentifier_HexString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;Identifiant de la trame CAN doit contenir au maximum 11 caractères.
        /// </summary>
        public static string AutonomyEnergyLeftIdentifier_Length {
            get {
                return ResourceManager.GetString("AutonomyEnergyLeftIdentifier_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Restauration de la tension de la batterie quand APC est arrêté.
        /// </summary>
        public static string BatteryVoltageRestoredWhenApcOff_Display {
            get {
                return ResourceManager.GetString("BatteryVoltageRestoredWhenApcOff_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vitesse du bus CAN.
        /// </summary>
        public static string CanBusSpeed_Display {
            get {
                return ResourceManager.GetString("CanBusSpeed_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Peut calculer Energie restante de l&apos;autonomie.
        /// </summary>
        public static string CanComputeAutonomyEnergyLeft_Display {
            get {
                return ResourceManager.GetString("CanComputeAutonomyEnergyLeft_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Peut calculer l&apos;énergie en charge.
        /// </summary>
        public static string CanComputeEnergyIsCharging_Display {
            get {
                return ResourceManager.GetString("CanComputeEnergyIsCharging_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Peut calculer le kilométrage.
        /// </summary>
        public static string CanComputeKilometer_Display {
            get {
                return ResourceManager.GetString("CanComputeKilometer_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Peut calculer le pourcentage de l&apos;énergie restante.
        /// </summary>
        public static string CanComputePercentageEnergyLeft_Display {
            get {
                return ResourceManager.GetString("CanComputePercentageEnergyLeft_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dysfonctionnement de la configuration de l&apos;équipement de bord.
        /// </summary>
        public static string ConfigurationOnBoardDeviceTrouble_Display {
            get {
                return ResourceManager.GetString("ConfigurationOnBoardDeviceTrouble_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation de verrouillage.
        /// </summary>
        public static string ConfirmLock_Display {
            get {
                return ResourceManager.GetString("ConfirmLock_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Calcul de l&apos;énergie en charge.
        /// </summary>
        public static string EnergyIsChargingCalculation_Display {
            get {
                return ResourceManager.GetString("EnergyIsChargingCalculation_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le calcul de l&apos;énergie en charge doit contenir au maximum 10 caractères.
        /// </summary>
        public static string EnergyIsChargingCalculation_Length {
            get {
                return ResourceManager.GetString("EnergyIsChargingCalculation_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifiant de la trame CAN d&apos;énergie en charge.
        /// </summary>
        public static string EnergyIsChargingIdentifier_Display {
            get {
                return ResourceManager.GetString("EnergyIsChargingIdentifier_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ne peut contenir que {0} de longueur avec la notation héxadécimale à partir de {1} à {2}.
        /// </summary>
        public static string EnergyIsChargingIdentifier_HexString {
            get {
                return ResourceManager.GetString("EnergyIsChargingIdentifier_HexString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;Identifiant de la trame CAN d&apos;énergie en charge doit contenir au maximum 11 caractères.
        /// </summary>
        public static string EnergyIsChargingIdentifier_Length {
            get {
                return ResourceManager.GetString("EnergyIsChargingIdentifier_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Calcul du kilomètre actualisé.
        /// </summary>
        public static string KilometerCalculation_Display {
            get {
                return ResourceManager.GetString("KilometerCalculation_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le calcul du kilomètre actualisé doit contenir au maximum 10 caractères.
        /// </summary>
        public static string KilometerCalculation_Length {
            get {
                return ResourceManager.GetString("KilometerCalculation_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifiant de la trame CAN du kilométrage.
        /// </summary>
        public static string KilometerIdentifier_Display {
            get {
                return ResourceManager.GetString("KilometerIdentifier_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ne peut contenir que {0} de longueur avec une notation héxadécimale à partir de {1} à {2}.
        /// </summary>
        public static string KilometerIdentifier_HexString {
            get {
                return ResourceManager.GetString("KilometerIdentifier_HexString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;Identifiant de la trame CAN du kilométrage doit contenir au maximum 11 caractères.
        /// </summary>
        public static string KilometerIdentifier_Length {
            get {
                return ResourceManager.GetString("KilometerIdentifier_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dénomination de l&apos;équipement de bord.
        /// </summary>
        public static string Name_Display {
            get {
                return ResourceManager.GetString("Name_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La dénomination de l&apos;équipement de bord doit contenir au maximum 255 caractères.
        /// </summary>
        public static string Name_Length {
            get {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La dénomination de l&apos;équipement de bord est obligatoire.
        /// </summary>
        public static string Name_Required {
            get {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Calcul d&apos;énergie restante en pourcentage.
        /// </summary>
        public static string PercentageEnergyLeftCalculation_Display {
            get {
                return ResourceManager.GetString("PercentageEnergyLeftCalculation_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le calcul d&apos;énergie restante en pourcentage doit contenir au maximum 10 caractères.
        /// </summary>
        public static string PercentageEnergyLeftCalculation_Length {
            get {
                return ResourceManager.GetString("PercentageEnergyLeftCalculation_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifiant de la trame CAN d&apos;énergie restante en pourcentage.
        /// </summary>
        public static string PercentageEnergyLeftIdentifier_Display {
            get {
                return ResourceManager.GetString("PercentageEnergyLeftIdentifier_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ne peut contenir que {0} de longueur avec une notation hexadécimale à partir de {1} à {2}.
        /// </summary>
        public static string PercentageEnergyLeftIdentifier_HexString {
            get {
                return ResourceManager.GetString("PercentageEnergyLeftIdentifier_HexString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;Identifiant de la trame CAN d&apos;énergie restante en pourcentage doit contenir au maximum 11 caractères.
        /// </summary>
        public static string PercentageEnergyLeftIdentifier_Length {
            get {
                return ResourceManager.GetString("PercentageEnergyLeftIdentifier_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Véhicule prototype.
        /// </summary>
        public static string VehicleIsPrototype_Display {
            get {
                return ResourceManager.GetString("VehicleIsPrototype_Display", resourceCulture);
            }
        }
    }
}
