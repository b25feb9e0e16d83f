namespace Wheeler.BusinessObject.Resources {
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
    public class CarResource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CarResource() {
        }
        /// <summary>
        ///   Retourne l'instance de System.Resources.ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Wheeler.BusinessObject.Resources.CarResource", typeof(CarResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Puissance administrative (chevaux).
        /// </summary>
        public static string AdministrativePower_Display {
            get {
                return ResourceManager.GetString("AdministrativePower_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La puissance administrative est obligatoire.
        /// </summary>
        public static string AdministrativePower_Required {
            get {
                return ResourceManager.GetString("AdministrativePower_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Volume du coffre (L).
        /// </summary>
        public static string BootVolume_Display {
            get {
                return ResourceManager.GetString("BootVolume_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Émission de CO2 (g/km).
        /// </summary>
        public static string CarboneDioxide_Display {
            get {
                return ResourceManager.GetString("CarboneDioxide_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;émission de CO2 est obligatoire.
        /// </summary>
        public static string CarboneDioxide_Required {
            get {
                return ResourceManager.GetString("CarboneDioxide_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Diesel.
        /// </summary>
        public static string CarFuelType_Diesel {
            get {
                return ResourceManager.GetString("CarFuelType_Diesel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Électrique.
        /// </summary>
        public static string CarFuelType_Electric {
            get {
                return ResourceManager.GetString("CarFuelType_Electric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Essence.
        /// </summary>
        public static string CarFuelType_Gasoline {
            get {
                return ResourceManager.GetString("CarFuelType_Gasoline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hydrogène.
        /// </summary>
        public static string CarFuelType_Hydrogen {
            get {
                return ResourceManager.GetString("CarFuelType_Hydrogen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LPG.
        /// </summary>
        public static string CarFuelType_LiquefiedPetroleumGas {
            get {
                return ResourceManager.GetString("CarFuelType_LiquefiedPetroleumGas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gaz naturel.
        /// </summary>
        public static string CarFuelType_NaturalGas {
            get {
                return ResourceManager.GetString("CarFuelType_NaturalGas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inconnu.
        /// </summary>
        public static string CarFuelType_Unknown {
            get {
                return ResourceManager.GetString("CarFuelType_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Automatique.
        /// </summary>
        public static string CarGearBoxType_Automatic {
            get {
                return ResourceManager.GetString("CarGearBoxType_Automatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Manuelle.
        /// </summary>
        public static string CarGearBoxType_Manual {
            get {
                return ResourceManager.GetString("CarGearBoxType_Manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inconnu.
        /// </summary>
        public static string CarGearBoxType_Unknown {
            get {
                return ResourceManager.GetString("CarGearBoxType_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nombre de portes.
        /// </summary>
        public static string DoorsNumber_Display {
            get {
                return ResourceManager.GetString("DoorsNumber_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Niveau euro*.
        /// </summary>
        public static string EnvironmentalClass_Display {
            get {
                return ResourceManager.GetString("EnvironmentalClass_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le niveau euro doit contenir au maximum 5 caractères.
        /// </summary>
        public static string EnvironmentalClass_Length {
            get {
                return ResourceManager.GetString("EnvironmentalClass_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de carburant.
        /// </summary>
        public static string FuelType_Display {
            get {
                return ResourceManager.GetString("FuelType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le type de carburant est obligatoire.
        /// </summary>
        public static string FuelType_Required {
            get {
                return ResourceManager.GetString("FuelType_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nombre de vitesses.
        /// </summary>
        public static string GearBoxNumber_Display {
            get {
                return ResourceManager.GetString("GearBoxNumber_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre de vitesses est obligatoire.
        /// </summary>
        public static string GearBoxNumber_Required {
            get {
                return ResourceManager.GetString("GearBoxNumber_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de transmission**.
        /// </summary>
        public static string GearBoxType_Display {
            get {
                return ResourceManager.GetString("GearBoxType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le type de transmission est obligatoire.
        /// </summary>
        public static string GearBoxType_Required {
            get {
                return ResourceManager.GetString("GearBoxType_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hybride.
        /// </summary>
        public static string Hybrid_Display {
            get {
                return ResourceManager.GetString("Hybrid_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;indicateur d&apos;hybride est obligatoire.
        /// </summary>
        public static string Hybrid_Required {
            get {
                return ResourceManager.GetString("Hybrid_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puissance maximale (chevaux).
        /// </summary>
        public static string MaximalHorsePower_Display {
            get {
                return ResourceManager.GetString("MaximalHorsePower_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puissance maximale (kilowatts).
        /// </summary>
        public static string MaximalPower_Display {
            get {
                return ResourceManager.GetString("MaximalPower_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puissance est obligatoire.
        /// </summary>
        public static string MaximalPower_Required {
            get {
                return ResourceManager.GetString("MaximalPower_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Consommation mixte (L/100 km).
        /// </summary>
        public static string MixedConsumption_Display {
            get {
                return ResourceManager.GetString("MixedConsumption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Consommation mixte est obligatoire.
        /// </summary>
        public static string MixedConsumption_Required {
            get {
                return ResourceManager.GetString("MixedConsumption_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Consommation électrique mixte (L/100 km).
        /// </summary>
        public static string MixedElectricConsumption_Display {
            get {
                return ResourceManager.GetString("MixedElectricConsumption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Consommation électrique mixte est obligatoire.
        /// </summary>
        public static string MixedElectricConsumption_Required {
            get {
                return ResourceManager.GetString("MixedElectricConsumption_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nombre de places.
        /// </summary>
        public static string PlaceNumber_Display {
            get {
                return ResourceManager.GetString("PlaceNumber_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre de place doit contenir au maximum 3 caractères.
        /// </summary>
        public static string PlaceNumber_Length {
            get {
                return ResourceManager.GetString("PlaceNumber_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Capacité du réservoir de carburant (L).
        /// </summary>
        public static string TankCapacity_Display {
            get {
                return ResourceManager.GetString("TankCapacity_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Volume total cumulé des appuis-tête et du coffre (L).
        /// </summary>
        public static string TotalVolume_Display {
            get {
                return ResourceManager.GetString("TotalVolume_Display", resourceCulture);
            }
        }
    }
}
