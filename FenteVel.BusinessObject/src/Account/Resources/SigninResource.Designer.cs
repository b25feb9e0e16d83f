namespace FenteVel.BusinessObject.Account.Resources {
    /// <summary>
    ///   Une classe de ressource fortement typée, pour la recherche des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SigninResource {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SigninResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Account.Resources.SigninResource", typeof(SigninResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Le choix d&apos;une direction/agence est obligatoire.
        /// </summary>
        public static string ActivityCenter_Required {
            get {
                return ResourceManager.GetString("ActivityCenter_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;adresse renseignée ne correspond pas à celle de votre organisation.
        /// </summary>
        public static string Address_Notice {
            get {
                return ResourceManager.GetString("Address_Notice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;adresse est obligatoire pour ce type de contrat.
        /// </summary>
        public static string Address_Required {
            get {
                return ResourceManager.GetString("Address_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le code d&apos;incitative ne correspond à aucune offre pour la direction/agence ou le profil du salarié.
        /// </summary>
        public static string Captcha_Activity_Error {
            get {
                return ResourceManager.GetString("Captcha_Activity_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le code d&apos;incitative ne correspond à aucune offre pour l&apos;organisation ou le profil du salarié.
        /// </summary>
        public static string Captcha_Error {
            get {
                return ResourceManager.GetString("Captcha_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Souhaitez-vous recevoir les communications du gestionnaire relatives aux offres de service mobilitaires proposées ?.
        /// </summary>
        public static string CGUMessage {
            get {
                return ResourceManager.GetString("CGUMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La commune est obligatoire.
        /// </summary>
        public static string City_Required {
            get {
                return ResourceManager.GetString("City_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le contrat est incompatible avec le véhicule ou le stationnement.
        /// </summary>
        public static string Contract_Invalid {
            get {
                return ResourceManager.GetString("Contract_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le pays est obligatoire.
        /// </summary>
        public static string Country_Required {
            get {
                return ResourceManager.GetString("Country_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La date est obligatoire.
        /// </summary>
        public static string Date_Required {
            get {
                return ResourceManager.GetString("Date_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajoutez une padoche du même fabricant dans les véhicules pour limiter votre responsabilité en cas de dommages..
        /// </summary>
        public static string Deductible_Information {
            get {
                return ResourceManager.GetString("Deductible_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le choix d&apos;un contrat de base est obligatoire.
        /// </summary>
        public static string DefaultContract_Required {
            get {
                return ResourceManager.GetString("DefaultContract_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le choix d&apos;un stationnement par défaut est obligatoire.
        /// </summary>
        public static string DefaultParking_Required {
            get {
                return ResourceManager.GetString("DefaultParking_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le choix de votre véhicule peut conditionner les assurances souscrites ci-après..
        /// </summary>
        public static string Dppp_Notice {
            get {
                return ResourceManager.GetString("Dppp_Notice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le document de permis de conduire est obligatoire.
        /// </summary>
        public static string DriverLicenseContent_Required {
            get {
                return ResourceManager.GetString("DriverLicenseContent_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Indiquez votre permis de conduire dans le formulaire ci contre afin de permettre le prêt.
        /// </summary>
        public static string DrivingLicense_Information {
            get {
                return ResourceManager.GetString("DrivingLicense_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre email ne correspond pas à celui de votre organisation..
        /// </summary>
        public static string Email_Notice {
            get {
                return ResourceManager.GetString("Email_Notice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur s&apos;est produite durant votre demande ou nous n&apos;avons pas réussi à contacter le serveur.........
        /// </summary>
        public static string Error_Signin_Description {
            get {
                return ResourceManager.GetString("Error_Signin_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Demande incorrect.
        /// </summary>
        public static string Error_Signin_Title {
            get {
                return ResourceManager.GetString("Error_Signin_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce courriel ne correspond pas à celui de votre gestionnaire.
        /// </summary>
        public static string ManagerEmail_Notice {
            get {
                return ResourceManager.GetString("ManagerEmail_Notice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;e-mail de l&apos;administrateur du parc est obligatoire.
        /// </summary>
        public static string ManagerEmail_Required {
            get {
                return ResourceManager.GetString("ManagerEmail_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun organisme trouvez pour la configuration.
        /// </summary>
        public static string NoOrganization_Error {
            get {
                return ResourceManager.GetString("NoOrganization_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;organisation est obligatoire.
        /// </summary>
        public static string Organization_Required {
            get {
                return ResourceManager.GetString("Organization_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le stationnement est incompatible avec le véhicule ou le contrat.
        /// </summary>
        public static string Parking_Invalid {
            get {
                return ResourceManager.GetString("Parking_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le forfait santé est nécessaire.
        /// </summary>
        public static string PersonalContractPackage_Required {
            get {
                return ResourceManager.GetString("PersonalContractPackage_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Individu.
        /// </summary>
        public static string Personnal_Display {
            get {
                return ResourceManager.GetString("Personnal_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le forfait professionnel est nécessaire..
        /// </summary>
        public static string ProfessionalContractPackage_Required {
            get {
                return ResourceManager.GetString("ProfessionalContractPackage_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entreprise/Administration.
        /// </summary>
        public static string Professionnal_Display {
            get {
                return ResourceManager.GetString("Professionnal_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Création d&apos;une demande d&apos;accès.
        /// </summary>
        public static string Registration_Header {
            get {
                return ResourceManager.GetString("Registration_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identification.
        /// </summary>
        public static string Registration_Identification_Header {
            get {
                return ResourceManager.GetString("Registration_Identification_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Remplissez le formulaire pour obtenir un accès sécurisé à l&apos;ensemble des offres de service mobilitaire..
        /// </summary>
        public static string Registration_Notice {
            get {
                return ResourceManager.GetString("Registration_Notice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier renseigné ne correspond pas à celui attendu.
        /// </summary>
        public static string RequiredDocumentationContent_Required {
            get {
                return ResourceManager.GetString("RequiredDocumentationContent_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Choisir une org.
        /// </summary>
        public static string SelectOrganization_Warning {
            get {
                return ResourceManager.GetString("SelectOrganization_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Accès et création de compte..
        /// </summary>
        public static string SigninAccountCreationStep_Header {
            get {
                return ResourceManager.GetString("SigninAccountCreationStep_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifiant.
        /// </summary>
        public static string SigninAccountCreationStep_Identity_Title {
            get {
                return ResourceManager.GetString("SigninAccountCreationStep_Identity_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mot de passe.
        /// </summary>
        public static string SigninAccountCreationStep_Password_Title {
            get {
                return ResourceManager.GetString("SigninAccountCreationStep_Password_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coordonnées.
        /// </summary>
        public static string SigninAdditionalInformationStep_Address_Title {
            get {
                return ResourceManager.GetString("SigninAdditionalInformationStep_Address_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mobilité.
        /// </summary>
        public static string SigninAdditionalInformationStep_Contract_Title {
            get {
                return ResourceManager.GetString("SigninAdditionalInformationStep_Contract_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations complementaires..
        /// </summary>
        public static string SigninAdditionalInformationStep_Header {
            get {
                return ResourceManager.GetString("SigninAdditionalInformationStep_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Photographie.
        /// </summary>
        public static string SigninAdditionalInformationStep_Picture_Title {
            get {
                return ResourceManager.GetString("SigninAdditionalInformationStep_Picture_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Documentation.
        /// </summary>
        public static string SigninAdditionalInformationStep_RequiredDocumentation_Title {
            get {
                return ResourceManager.GetString("SigninAdditionalInformationStep_RequiredDocumentation_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Souscription au(x) forfait(s).
        /// </summary>
        public static string SigninContractPackageStep_ChoiceContractPackage_Title {
            get {
                return ResourceManager.GetString("SigninContractPackageStep_ChoiceContractPackage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Option de rachat.
        /// </summary>
        public static string SigninContractPackageStep_DeductibleBuyback_Title {
            get {
                return ResourceManager.GetString("SigninContractPackageStep_DeductibleBuyback_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Souscription aux forfaits..
        /// </summary>
        public static string SigninContractPackageStep_Header {
            get {
                return ResourceManager.GetString("SigninContractPackageStep_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Offre de service(s).
        /// </summary>
        public static string SigninContractPackageStep_OptionsContractPackage_Title {
            get {
                return ResourceManager.GetString("SigninContractPackageStep_OptionsContractPackage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Accés mobilité au meilleur prix.
        /// </summary>
        public static string SigninContractPackageStep_RegistrationFees_Title {
            get {
                return ResourceManager.GetString("SigninContractPackageStep_RegistrationFees_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permis de conduire.
        /// </summary>
        public static string SigninDriverLicenseStep_DrivingLicense_Title {
            get {
                return ResourceManager.GetString("SigninDriverLicenseStep_DrivingLicense_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permis de conduire..
        /// </summary>
        public static string SigninDriverLicenseStep_Header {
            get {
                return ResourceManager.GetString("SigninDriverLicenseStep_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Acceptation des conditions..
        /// </summary>
        public static string SigninToSStep_Header {
            get {
                return ResourceManager.GetString("SigninToSStep_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En cochant la case, je certifie sur l&apos;honneur être salarié de l&apos;organisation.
        /// </summary>
        public static string ToS_Accept {
            get {
                return ResourceManager.GetString("ToS_Accept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à J&apos;ai pris connaissance des &lt;strong&gt;conditions générales de souscription, les informations nécessaires sont le cas échéant dans la barre latérale de la tarification&lt;/strong&gt; (GTC), et des &lt;strong&gt;conditions d&apos;utilisation des mobilités partagées&lt;/strong&gt; (GTU), qui engagent ma facturation.
        /// </summary>
        public static string ToS_Accept_Part1 {
            get {
                return ResourceManager.GetString("ToS_Accept_Part1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Je m&apos;engage à respecter le &lt;strong&gt;code de la route applicable&lt;/strong&gt;.
        /// </summary>
        public static string ToS_Accept_Part2 {
            get {
                return ResourceManager.GetString("ToS_Accept_Part2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;e-mail est déjà utilisé.
        /// </summary>
        public static string UserExists_Error {
            get {
                return ResourceManager.GetString("UserExists_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur est intervenue lors de la transaction ou votre compte a été déjà créé. Vous pouvez faire une demande de mot de passe. lorsque vous en aurez besoin (Bouton - Mot de passe oublié ?).
        /// </summary>
        public static string UserExists_ResetError {
            get {
                return ResourceManager.GetString("UserExists_ResetError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mot de passe oublié.
        /// </summary>
        public static string UserExists_ResetLink {
            get {
                return ResourceManager.GetString("UserExists_ResetLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce rôle d&apos;utilisateur ne peut pas s&apos;enregistrer sur cette plateforme, vous pouvez tout de même accéder aux fonctionnalités web.
        /// </summary>
        public static string UserRoleIsNotAllowedToRegister {
            get {
                return ResourceManager.GetString("UserRoleIsNotAllowedToRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à J&apos;accepte les conditions.
        /// </summary>
        public static string Validate_Required {
            get {
                return ResourceManager.GetString("Validate_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fiscalisation par {0}.
        /// </summary>
        public static string VATByYear {
            get {
                return ResourceManager.GetString("VATByYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le code postal est obligatoire.
        /// </summary>
        public static string ZipCode_Required {
            get {
                return ResourceManager.GetString("ZipCode_Required", resourceCulture);
            }
        }
    }
}
