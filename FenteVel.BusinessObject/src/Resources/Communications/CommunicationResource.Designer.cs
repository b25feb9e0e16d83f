namespace FenteVel.BusinessObject.Resources.Communications {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou regénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CommunicationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommunicationResource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenteVel.BusinessObject.Resources.Communications.CommunicationResource", typeof(CommunicationResource).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Pied de page.
        /// </summary>
        public static string AdministratorFooter_Display {
            get {
                return ResourceManager.GetString("AdministratorFooter_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En-tête.
        /// </summary>
        public static string AdministratorHeader_Display {
            get {
                return ResourceManager.GetString("AdministratorHeader_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tout.
        /// </summary>
        public static string CommunicationCategory_All {
            get {
                return ResourceManager.GetString("CommunicationCategory_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des réservations atypiques.
        /// </summary>
        public static string CommunicationCategory_AtypicalBookingDetectionAdministrator {
            get {
                return ResourceManager.GetString("CommunicationCategory_AtypicalBookingDetectionAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réservations (Gestion).
        /// </summary>
        public static string CommunicationCategory_BookingAdministrator {
            get {
                return ResourceManager.GetString("CommunicationCategory_BookingAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Catégorie.
        /// </summary>
        public static string CommunicationCategory_Display {
            get {
                return ResourceManager.GetString("CommunicationCategory_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autre (Gestion).
        /// </summary>
        public static string CommunicationCategory_ManagementAdministrator {
            get {
                return ResourceManager.GetString("CommunicationCategory_ManagementAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autre (Abonné).
        /// </summary>
        public static string CommunicationCategory_Subscriber {
            get {
                return ResourceManager.GetString("CommunicationCategory_Subscriber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pannes (Gestion).
        /// </summary>
        public static string CommunicationCategory_TicketAdministrator {
            get {
                return ResourceManager.GetString("CommunicationCategory_TicketAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Véhicule (Gestion).
        /// </summary>
        public static string CommunicationCategory_VehicleAdministrator {
            get {
                return ResourceManager.GetString("CommunicationCategory_VehicleAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Motif de déplacement de la - BookingReassignmentReason -.
        /// </summary>
        public static string CommunicationTag_BookingReassignmentReason {
            get {
                return ResourceManager.GetString("CommunicationTag_BookingReassignmentReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Création de compte gestion - AdministratorPersonRegistrationConfirmation -.
        /// </summary>
        public static string CommunicationType_AdministratorPersonRegistrationConfirmation {
            get {
                return ResourceManager.GetString("CommunicationType_AdministratorPersonRegistrationConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Traitement anomalie - AnomalyTreated -.
        /// </summary>
        public static string CommunicationType_AnomalyTreated {
            get {
                return ResourceManager.GetString("CommunicationType_AnomalyTreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Demande admin réservation atypique - BookingAtypical -.
        /// </summary>
        public static string CommunicationType_BookingAtypical {
            get {
                return ResourceManager.GetString("CommunicationType_BookingAtypical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annulation réservation paiement refusé - BookingCanceledBecausePaymentFailed -.
        /// </summary>
        public static string CommunicationType_BookingCanceledBecausePaymentFailed {
            get {
                return ResourceManager.GetString("CommunicationType_BookingCanceledBecausePaymentFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation création réservation - BookingConfirmAdd -.
        /// </summary>
        public static string CommunicationType_BookingConfirmAdd {
            get {
                return ResourceManager.GetString("CommunicationType_BookingConfirmAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation création réservation (Gestionnaire) - BookingConfirmAddManager -.
        /// </summary>
        public static string CommunicationType_BookingConfirmAddManager {
            get {
                return ResourceManager.GetString("CommunicationType_BookingConfirmAddManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation annulation réservation - BookingConfirmDelete -.
        /// </summary>
        public static string CommunicationType_BookingConfirmDelete {
            get {
                return ResourceManager.GetString("CommunicationType_BookingConfirmDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation annulation réservation (Gestionnaire) - BookingConfirmDeleteManager -.
        /// </summary>
        public static string CommunicationType_BookingConfirmDeleteManager {
            get {
                return ResourceManager.GetString("CommunicationType_BookingConfirmDeleteManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation mise à jour réservation - BookingConfirmUpdate -.
        /// </summary>
        public static string CommunicationType_BookingConfirmUpdate {
            get {
                return ResourceManager.GetString("CommunicationType_BookingConfirmUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation mise à jour réservation (Gestionnaire) - BookingConfirmUpdateManager -.
        /// </summary>
        public static string CommunicationType_BookingConfirmUpdateManager {
            get {
                return ResourceManager.GetString("CommunicationType_BookingConfirmUpdateManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation mise à jour heure début réservation - BookingConfirmUpdateStart -.
        /// </summary>
        public static string CommunicationType_BookingConfirmUpdateStart {
            get {
                return ResourceManager.GetString("CommunicationType_BookingConfirmUpdateStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information retard réservation - BookingDelayInformation -.
        /// </summary>
        public static string CommunicationType_BookingDelayInformation {
            get {
                return ResourceManager.GetString("CommunicationType_BookingDelayInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information retard réservation (Gestionnaire) - BookingDelayInformationManager -.
        /// </summary>
        public static string CommunicationType_BookingDelayInformationManager {
            get {
                return ResourceManager.GetString("CommunicationType_BookingDelayInformationManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec prélèvement cout début libre service réservation - BookingFailureChargeBlock -.
        /// </summary>
        public static string CommunicationType_BookingFailureChargeBlock {
            get {
                return ResourceManager.GetString("CommunicationType_BookingFailureChargeBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invitation début libre service réservation - BookingFreeFloatingStart -.
        /// </summary>
        public static string CommunicationType_BookingFreeFloatingStart {
            get {
                return ResourceManager.GetString("CommunicationType_BookingFreeFloatingStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invitation début libre service réservation (Gestionnaire) - BookingFreeFloatingStartManager -.
        /// </summary>
        public static string CommunicationType_BookingFreeFloatingStartManager {
            get {
                return ResourceManager.GetString("CommunicationType_BookingFreeFloatingStartManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information réservation pas entièrement payée - BookingNotFullyPaid -.
        /// </summary>
        public static string CommunicationType_BookingNotFullyPaid {
            get {
                return ResourceManager.GetString("CommunicationType_BookingNotFullyPaid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réservation non déplacée - BookingNotReassigned -.
        /// </summary>
        public static string CommunicationType_BookingNotReassigned {
            get {
                return ResourceManager.GetString("CommunicationType_BookingNotReassigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réservation non déplacée (batterie faible) - BookingNotReassignedLowEnergy -.
        /// </summary>
        public static string CommunicationType_BookingNotReassignedLowEnergy {
            get {
                return ResourceManager.GetString("CommunicationType_BookingNotReassignedLowEnergy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réservation non déplacée (Gestionnaire) - BookingNotReassignedManager -.
        /// </summary>
        public static string CommunicationType_BookingNotReassignedManager {
            get {
                return ResourceManager.GetString("CommunicationType_BookingNotReassignedManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information réservation non déplacée non annulée - BookingNotReassignedNotCancelled -.
        /// </summary>
        public static string CommunicationType_BookingNotReassignedNotCancelled {
            get {
                return ResourceManager.GetString("CommunicationType_BookingNotReassignedNotCancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information réservation non démarrée non déplacée (Gestionnaire) - BookingNotReassignedNotCancelledManager -.
        /// </summary>
        public static string CommunicationType_BookingNotReassignedNotCancelledManager {
            get {
                return ResourceManager.GetString("CommunicationType_BookingNotReassignedNotCancelledManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information prise en main réservation Office/Borne - BookingNotStart -.
        /// </summary>
        public static string CommunicationType_BookingNotStart {
            get {
                return ResourceManager.GetString("CommunicationType_BookingNotStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information prise en main réservation (Gestionnaire) - BookingNotStartManager -.
        /// </summary>
        public static string CommunicationType_BookingNotStartManager {
            get {
                return ResourceManager.GetString("CommunicationType_BookingNotStartManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annulation automatique réservation, possibilité de déplacement - BookingReassigned -.
        /// </summary>
        public static string CommunicationType_BookingReassigned {
            get {
                return ResourceManager.GetString("CommunicationType_BookingReassigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annulation automatique réservation, possibilité de déplacement (Gestionnaire) - BookingReassignedManager -.
        /// </summary>
        public static string CommunicationType_BookingReassignedManager {
            get {
                return ResourceManager.GetString("CommunicationType_BookingReassignedManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation recherche réservation - BookingSearch -.
        /// </summary>
        public static string CommunicationType_BookingSearch {
            get {
                return ResourceManager.GetString("CommunicationType_BookingSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rappel heure début réservation - BookingStartReminder -.
        /// </summary>
        public static string CommunicationType_BookingStartReminder {
            get {
                return ResourceManager.GetString("CommunicationType_BookingStartReminder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Terminaison réservation Office/Borne - BookingStop -.
        /// </summary>
        public static string CommunicationType_BookingStop {
            get {
                return ResourceManager.GetString("CommunicationType_BookingStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Terminaison réservation (Gestionnaire) - BookingStopManager -.
        /// </summary>
        public static string CommunicationType_BookingStopManager {
            get {
                return ResourceManager.GetString("CommunicationType_BookingStopManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rappel heure fin réservation - BookingStopReminder -.
        /// </summary>
        public static string CommunicationType_BookingStopReminder {
            get {
                return ResourceManager.GetString("CommunicationType_BookingStopReminder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec recherche réservation - BookingUnsuccessfulSearch -.
        /// </summary>
        public static string CommunicationType_BookingUnsuccessfulSearch {
            get {
                return ResourceManager.GetString("CommunicationType_BookingUnsuccessfulSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annulation automatique réservation covoiturage pour Conducteur - CarpoolingCancelledForDriver -.
        /// </summary>
        public static string CommunicationType_CarpoolingCancelledForDriver {
            get {
                return ResourceManager.GetString("CommunicationType_CarpoolingCancelledForDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annulation automatique réservation covoiturage pour Passager - CarpoolingCancelledForPassenger -.
        /// </summary>
        public static string CommunicationType_CarpoolingCancelledForPassenger {
            get {
                return ResourceManager.GetString("CommunicationType_CarpoolingCancelledForPassenger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation réponse réservation covoiturage pour Passager - CarpoolingRequestConfirmedPassenger -.
        /// </summary>
        public static string CommunicationType_CarpoolingRequestConfirmedPassenger {
            get {
                return ResourceManager.GetString("CommunicationType_CarpoolingRequestConfirmedPassenger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réfus réponse réservation covoiturage pour Passager - CarpoolingRequestDeniedPassenger -.
        /// </summary>
        public static string CommunicationType_CarpoolingRequestDeniedPassenger {
            get {
                return ResourceManager.GetString("CommunicationType_CarpoolingRequestDeniedPassenger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation réquête réservation covoiturage pour Conducteur - CarpoolingRequestSentDriver -.
        /// </summary>
        public static string CommunicationType_CarpoolingRequestSentDriver {
            get {
                return ResourceManager.GetString("CommunicationType_CarpoolingRequestSentDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation requête réservation covoiturage pour Passager - CarpoolingRequestSentPassenger -.
        /// </summary>
        public static string CommunicationType_CarpoolingRequestSentPassenger {
            get {
                return ResourceManager.GetString("CommunicationType_CarpoolingRequestSentPassenger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bascule réservation covoiturage pour Passager - CarpoolingSwitchForPassenger -.
        /// </summary>
        public static string CommunicationType_CarpoolingSwitchForPassenger {
            get {
                return ResourceManager.GetString("CommunicationType_CarpoolingSwitchForPassenger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mise à jour réservation covoiturage pour Conducteur - CarpoolingUpdatedForDriver -.
        /// </summary>
        public static string CommunicationType_CarpoolingUpdatedForDriver {
            get {
                return ResourceManager.GetString("CommunicationType_CarpoolingUpdatedForDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mise à jour réservation covoiturage pour Passager - CarpoolingUpdatedForPassenger -.
        /// </summary>
        public static string CommunicationType_CarpoolingUpdatedForPassenger {
            get {
                return ResourceManager.GetString("CommunicationType_CarpoolingUpdatedForPassenger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rappel date limite validité contrat Abonné - ContractCreditCardExpired -.
        /// </summary>
        public static string CommunicationType_ContractCreditCardExpired {
            get {
                return ResourceManager.GetString("CommunicationType_ContractCreditCardExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type de communication.
        /// </summary>
        public static string CommunicationType_Display {
            get {
                return ResourceManager.GetString("CommunicationType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Significativité mode privé sur l&apos;efleet - EfleetSignificantPrivateModePeriod -.
        /// </summary>
        public static string CommunicationType_EfleetSignificantPrivateModePeriod {
            get {
                return ResourceManager.GetString("CommunicationType_EfleetSignificantPrivateModePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information création facture par administrateur - InvoiceCreatedByAdmin -.
        /// </summary>
        public static string CommunicationType_InvoiceCreatedByAdmin {
            get {
                return ResourceManager.GetString("CommunicationType_InvoiceCreatedByAdmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information création facture de remboursement par administrateur - InvoiceRefundNew -.
        /// </summary>
        public static string CommunicationType_InvoiceRefundNew {
            get {
                return ResourceManager.GetString("CommunicationType_InvoiceRefundNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information impayée - InvoiceUnpaid -.
        /// </summary>
        public static string CommunicationType_InvoiceUnpaid {
            get {
                return ResourceManager.GetString("CommunicationType_InvoiceUnpaid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Notification nouveau message - MessageNew -.
        /// </summary>
        public static string CommunicationType_MessageNew {
            get {
                return ResourceManager.GetString("CommunicationType_MessageNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Notification nouveau message (Gestionnaire) - MessageNewManager -.
        /// </summary>
        public static string CommunicationType_MessageNewManager {
            get {
                return ResourceManager.GetString("CommunicationType_MessageNewManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Abonné connexion compte Autopartage - PersonCarSharingLogin -.
        /// </summary>
        public static string CommunicationType_PersonCarSharingLogin {
            get {
                return ResourceManager.GetString("CommunicationType_PersonCarSharingLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Abonné changement d&apos;email - PersonChangeEmail -.
        /// </summary>
        public static string CommunicationType_PersonChangeEmail {
            get {
                return ResourceManager.GetString("CommunicationType_PersonChangeEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Abonné confirmation suppression de compte - PersonConfirmDeletion -.
        /// </summary>
        public static string CommunicationType_PersonConfirmDeletion {
            get {
                return ResourceManager.GetString("CommunicationType_PersonConfirmDeletion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Abonné confirmation adresse courriel - PersonEmailConfirmation -.
        /// </summary>
        public static string CommunicationType_PersonEmailConfirmation {
            get {
                return ResourceManager.GetString("CommunicationType_PersonEmailConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Abonné avertissement inactivité - PersonInactivityWarning -.
        /// </summary>
        public static string CommunicationType_PersonInactivityWarning {
            get {
                return ResourceManager.GetString("CommunicationType_PersonInactivityWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Abonné confirmation création de compte - PersonRegistrationConfirmation -.
        /// </summary>
        public static string CommunicationType_PersonRegistrationConfirmation {
            get {
                return ResourceManager.GetString("CommunicationType_PersonRegistrationConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Abonné confirmation création de compte (Gestionnaire) - PersonRegistrationConfirmationManager -.
        /// </summary>
        public static string CommunicationType_PersonRegistrationConfirmationManager {
            get {
                return ResourceManager.GetString("CommunicationType_PersonRegistrationConfirmationManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Demande suppression compte Abonné - PersonRequestDeletion -.
        /// </summary>
        public static string CommunicationType_PersonRequestDeletion {
            get {
                return ResourceManager.GetString("CommunicationType_PersonRequestDeletion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Abonné réinitialisation mot de passe - PersonResetPassword -.
        /// </summary>
        public static string CommunicationType_PersonResetPassword {
            get {
                return ResourceManager.GetString("CommunicationType_PersonResetPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Abonné confirmation non validation compte - PersonUnvalidatedRegistration -.
        /// </summary>
        public static string CommunicationType_PersonUnvalidatedRegistration {
            get {
                return ResourceManager.GetString("CommunicationType_PersonUnvalidatedRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rappel date limite validité facture automatique - RecurrenceExpiration -.
        /// </summary>
        public static string CommunicationType_RecurrenceExpiration {
            get {
                return ResourceManager.GetString("CommunicationType_RecurrenceExpiration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information nouvelle facture automatique - RecurrenceNew -.
        /// </summary>
        public static string CommunicationType_RecurrenceNew {
            get {
                return ResourceManager.GetString("CommunicationType_RecurrenceNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information modification panne pour chargeur - TicketUpdateManager -.
        /// </summary>
        public static string CommunicationType_TicketUpdateManager {
            get {
                return ResourceManager.GetString("CommunicationType_TicketUpdateManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Messagerie batterie véhicule chargée (Gestionnaire) - VehicleBatteryFullyChargedManager -.
        /// </summary>
        public static string CommunicationType_VehicleBatteryFullyChargedManager {
            get {
                return ResourceManager.GetString("CommunicationType_VehicleBatteryFullyChargedManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Messagerie batterie véhicule (Gestionnaire) - VehicleBatteryVoltageManager -.
        /// </summary>
        public static string CommunicationType_VehicleBatteryVoltageManager {
            get {
                return ResourceManager.GetString("CommunicationType_VehicleBatteryVoltageManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Terminaison intervention de dépanneur (Gestionnaire) - VehicleEndInterventionManager -.
        /// </summary>
        public static string CommunicationType_VehicleEndInterventionManager {
            get {
                return ResourceManager.GetString("CommunicationType_VehicleEndInterventionManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Messagerie nouveau point d&apos;effraction (Gestionnaire) - VehicleNewAnomalyManager -.
        /// </summary>
        public static string CommunicationType_VehicleNewAnomalyManager {
            get {
                return ResourceManager.GetString("CommunicationType_VehicleNewAnomalyManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Messagerie nouveau point d&apos;effraction bloquant (Gestionnaire) - VehicleNewBlockingAnomalyManager -.
        /// </summary>
        public static string CommunicationType_VehicleNewBlockingAnomalyManager {
            get {
                return ResourceManager.GetString("CommunicationType_VehicleNewBlockingAnomalyManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Messagerie véhicule hors territoire (Gestionnaire) - VehicleOutsideTerritoryManager -.
        /// </summary>
        public static string CommunicationType_VehicleOutsideTerritoryManager {
            get {
                return ResourceManager.GetString("CommunicationType_VehicleOutsideTerritoryManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Messagerie pourcentage d&apos;énergie restante du véhicule (Gestionnaire) - VehiclePercentageEnergyLeftManager -.
        /// </summary>
        public static string CommunicationType_VehiclePercentageEnergyLeftManager {
            get {
                return ResourceManager.GetString("CommunicationType_VehiclePercentageEnergyLeftManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Messagerie véhicule utilisé en dehors de la réservation (Gestionnaire) - VehicleUsedOutsideOfBookingManager -.
        /// </summary>
        public static string CommunicationType_VehicleUsedOutsideOfBookingManager {
            get {
                return ResourceManager.GetString("CommunicationType_VehicleUsedOutsideOfBookingManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contenu.
        /// </summary>
        public static string Content_Display {
            get {
                return ResourceManager.GetString("Content_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le contenu doit comporter entre {2} et {1} caractères..
        /// </summary>
        public static string Content_Length {
            get {
                return ResourceManager.GetString("Content_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le contenu est requis..
        /// </summary>
        public static string Content_Required {
            get {
                return ResourceManager.GetString("Content_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description.
        /// </summary>
        public static string Description_Display {
            get {
                return ResourceManager.GetString("Description_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La description doit comporter entre {2} et {1} caractères..
        /// </summary>
        public static string Description_Length {
            get {
                return ResourceManager.GetString("Description_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le pied de page doit comporter entre {2} et {1} caractères..
        /// </summary>
        public static string Footer_Length {
            get {
                return ResourceManager.GetString("Footer_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;en-tête doit comporter entre {2} et {1} caractères..
        /// </summary>
        public static string Header_Length {
            get {
                return ResourceManager.GetString("Header_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Titre du fichier ICS.
        /// </summary>
        public static string IcsTitle_Display {
            get {
                return ResourceManager.GetString("IcsTitle_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activé.
        /// </summary>
        public static string IsActivated_Display {
            get {
                return ResourceManager.GetString("IsActivated_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Objet.
        /// </summary>
        public static string Object_Display {
            get {
                return ResourceManager.GetString("Object_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;objet doit comporter entre {2} et {1} caractères..
        /// </summary>
        public static string Object_Length {
            get {
                return ResourceManager.GetString("Object_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;objet est requis..
        /// </summary>
        public static string Object_Required {
            get {
                return ResourceManager.GetString("Object_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Expéditeur.
        /// </summary>
        public static string Sender_Display {
            get {
                return ResourceManager.GetString("Sender_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;expéditeur doit prendre la forme suivante : {0}..
        /// </summary>
        public static string Sender_Format {
            get {
                return ResourceManager.GetString("Sender_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;expéditeur doit comporter entre {2} et {1} caractère..
        /// </summary>
        public static string Sender_Length {
            get {
                return ResourceManager.GetString("Sender_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;expéditeur est requis..
        /// </summary>
        public static string Sender_Required {
            get {
                return ResourceManager.GetString("Sender_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mode d&apos;envoi.
        /// </summary>
        public static string SendingType_Display {
            get {
                return ResourceManager.GetString("SendingType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Email.
        /// </summary>
        public static string SendingType_Email {
            get {
                return ResourceManager.GetString("SendingType_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Email et Notification Push.
        /// </summary>
        public static string SendingType_EmailAndPush {
            get {
                return ResourceManager.GetString("SendingType_EmailAndPush", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Notification Push.
        /// </summary>
        public static string SendingType_Push {
            get {
                return ResourceManager.GetString("SendingType_Push", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Site.
        /// </summary>
        public static string Site_Display {
            get {
                return ResourceManager.GetString("Site_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le site est requis..
        /// </summary>
        public static string Site_Required {
            get {
                return ResourceManager.GetString("Site_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pied de page.
        /// </summary>
        public static string SubscriberFooter_Display {
            get {
                return ResourceManager.GetString("SubscriberFooter_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En-tête.
        /// </summary>
        public static string SubscriberHeader_Display {
            get {
                return ResourceManager.GetString("SubscriberHeader_Display", resourceCulture);
            }
        }
    }
}
