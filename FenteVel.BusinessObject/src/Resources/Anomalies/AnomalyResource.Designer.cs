namespace FenteVel.BusinessObject.Resources.Anomalies {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AnomalyResource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AnomalyResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Anomalies.AnomalyResource", typeof(AnomalyResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Véhicule.
        /// </summary>
        public static string Anomaly_Vehicle_Display {
            get {
                return ResourceManager.GetString("Anomaly_Vehicle_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vue du centre.
        /// </summary>
        public static string AnomalyLocalization_CenterView {
            get {
                return ResourceManager.GetString("AnomalyLocalization_CenterView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vue du tableau de bord.
        /// </summary>
        public static string AnomalyLocalization_DashboardView {
            get {
                return ResourceManager.GetString("AnomalyLocalization_DashboardView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vue avant gauche.
        /// </summary>
        public static string AnomalyLocalization_FrontLeftView {
            get {
                return ResourceManager.GetString("AnomalyLocalization_FrontLeftView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vue avant droite.
        /// </summary>
        public static string AnomalyLocalization_FrontRightView {
            get {
                return ResourceManager.GetString("AnomalyLocalization_FrontRightView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vue arrière gauche.
        /// </summary>
        public static string AnomalyLocalization_LeftRearView {
            get {
                return ResourceManager.GetString("AnomalyLocalization_LeftRearView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vue centrale gauche.
        /// </summary>
        public static string AnomalyLocalization_MiddleLeftView {
            get {
                return ResourceManager.GetString("AnomalyLocalization_MiddleLeftView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vue centrale droite.
        /// </summary>
        public static string AnomalyLocalization_MiddleRightView {
            get {
                return ResourceManager.GetString("AnomalyLocalization_MiddleRightView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vue arrière droite.
        /// </summary>
        public static string AnomalyLocalization_RightRearView {
            get {
                return ResourceManager.GetString("AnomalyLocalization_RightRearView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for AnomalyLocalization_UnderRearView.
        /// </summary>
        public static string AnomalyLocalization_UnderRearView {
            get {
                return ResourceManager.GetString("AnomalyLocalization_UnderRearView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les photos ne doivent pas ressortir une longueur de 10.
        /// </summary>
        public static string AnomalyPictures_Length {
            get {
                return ResourceManager.GetString("AnomalyPictures_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En cours.
        /// </summary>
        public static string AnomalyState_InProgress {
            get {
                return ResourceManager.GetString("AnomalyState_InProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouveau.
        /// </summary>
        public static string AnomalyState_New {
            get {
                return ResourceManager.GetString("AnomalyState_New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Traité.
        /// </summary>
        public static string AnomalyState_Treated {
            get {
                return ResourceManager.GetString("AnomalyState_Treated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Blocage.
        /// </summary>
        public static string Blocking_Display {
            get {
                return ResourceManager.GetString("Blocking_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commentaire.
        /// </summary>
        public static string Comment_Display {
            get {
                return ResourceManager.GetString("Comment_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le commentaire  doit avoir une longueur maximale de 10 caractères.
        /// </summary>
        public static string Comment_Length {
            get {
                return ResourceManager.GetString("Comment_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Blocage.
        /// </summary>
        public static string IsBlocking_Display {
            get {
                return ResourceManager.GetString("IsBlocking_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Localisation.
        /// </summary>
        public static string Localization_Display {
            get {
                return ResourceManager.GetString("Localization_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut.
        /// </summary>
        public static string State_Display {
            get {
                return ResourceManager.GetString("State_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type d&apos;anomalie.
        /// </summary>
        public static string TypeAnomaly_Display {
            get {
                return ResourceManager.GetString("TypeAnomaly_Display", resourceCulture);
            }
        }
    }
}
