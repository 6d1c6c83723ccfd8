namespace PatrolManagement.Resources {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class StringResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringResources() {
        }
        
        /// <summary>
        ///   Retourne le ResourceManager en cache utilisé par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PatrolManagement.Resources.StringResources", typeof(StringResources).Assembly);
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
                return null;
            }
            set {
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Brigadier(ère) .
        /// </summary>
        public static string AccountFullName {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse .
        /// </summary>
        public static string Address {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajouter une qualification .
        /// </summary>
        public static string AddSkill {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alarme .
        /// </summary>
        public static string Alarm {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Disponible .
        /// </summary>
        public static string AVAILABLE {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Marque .
        /// </summary>
        public static string Brand {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Par .
        /// </summary>
        public static string By {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annuler .
        /// </summary>
        public static string Cancel {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fermer .
        /// </summary>
        public static string Close {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Couleur .
        /// </summary>
        public static string Color {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Êtes-vous sur de vouloir supprimer cette brigadière? .
        /// </summary>
        public static string ConfirmGuardDelete {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Êtes-vous sur de vouloir mettre à jour les informations pour cette brigadière? .
        /// </summary>
        public static string ConfirmGuardUpdate {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmer le mot de passe .
        /// </summary>
        public static string ConfirmPassword {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Êtes-vous sur de vouloir supprimer ce vehicular? .
        /// </summary>
        public static string ConfirmVehicleDelete {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Êtes-vous sur de vouloir libérer le véhicule? .
        /// </summary>
        public static string ConfirmVehicleForceFree {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Êtes-vous sur de vouloir mettre le véhicule en maintenance? .
        /// </summary>
        public static string ConfirmVehicleMaintenance {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Êtes-vous sur de vouloir remettre le véhicule en service? .
        /// </summary>
        public static string ConfirmVehicleMaintenanceStop {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Créer .
        /// </summary>
        public static string Create {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Créer une brigadière .
        /// </summary>
        public static string CreateGuard {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Créer un véhicule .
        /// </summary>
        public static string CreateVehicle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date .
        /// </summary>
        public static string Date {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filtre de date .
        /// </summary>
        public static string DateFilter {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jour .
        /// </summary>
        public static string Day {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jours .
        /// </summary>
        public static string Days {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer .
        /// </summary>
        public static string Delete {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer.
        /// </summary>
        public static string DeleteSkill {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Êtes-vous sur de vouloir supprimer cette qualification?.
        /// </summary>
        public static string DeleteSkillMessage {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description .
        /// </summary>
        public static string Description {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Détails .
        /// </summary>
        public static string Details {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Disocier le compte Google .
        /// </summary>
        public static string DissociateGoogle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Décrocher le véhicule de brigadier  .
        /// </summary>
        public static string DissociateVehicle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur téléchargement .
        /// </summary>
        public static string DownloadError {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur inconnue est survenue lors du téléchargement du fichier .
        /// </summary>
        public static string DownloadErrorText {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléchargement du fichier .
        /// </summary>
        public static string Downloading {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dessiner l&apos;itinéraire .
        /// </summary>
        public static string DrawItinerary {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modifier .
        /// </summary>
        public static string Edit {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Qualifications .
        /// </summary>
        public static string EditSkills {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modifier le véhicule .
        /// </summary>
        public static string EditVehicleTitle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse courriel .
        /// </summary>
        public static string Email {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bonjour, Vous trouverez ci-joint le rapport envoyé. .
        /// </summary>
        public static string EmailMessage {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bonjour, Vous trouverez ci-joint le rapport envoyé et ses pièces jointes. .
        /// </summary>
        public static string EmailMessageWithReport {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rapport .
        /// </summary>
        public static string EmailSubject {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heure de fin .
        /// </summary>
        public static string EndTime {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entrez le nouveau mot de passe .
        /// </summary>
        public static string EntreNewPassword {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de modification .
        /// </summary>
        public static string ErrorTextEdit {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Quitter et annuler .
        /// </summary>
        public static string ExitAndCancel {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Êtes-vous sur de vouloir quitter et annuler votre ajout ou modification? vous serez déconnecté.
        /// </summary>
        public static string ExitAndCancelMessage {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de checksum .
        /// </summary>
        public static string FileChecksumError {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur dans la vérification de l&apos;intégrité du fichier .
        /// </summary>
        public static string FileChecksumErrorText {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filtre .
        /// </summary>
        public static string Filter {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filtres .
        /// </summary>
        public static string Filters {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trouver .
        /// </summary>
        public static string FindPosition {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trouver la position de la brigadière .
        /// </summary>
        public static string FindPositionTooltip {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missions terminées .
        /// </summary>
        public static string FinishedMissions {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prénom .
        /// </summary>
        public static string FirstName {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Force libre .
        /// </summary>
        public static string ForceFree {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à De .
        /// </summary>
        public static string From {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à GPS .
        /// </summary>
        public static string GPS {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Brigadière .
        /// </summary>
        public static string Guard {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Disponible .
        /// </summary>
        public static string GuardAvailable {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pause .
        /// </summary>
        public static string GuardBreak {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom complet .
        /// </summary>
        public static string GuardFullName {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Matricule .
        /// </summary>
        public static string GuardId {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Itinéraire .
        /// </summary>
        public static string GuardItinerary {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom .
        /// </summary>
        public static string GuardName {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sur place .
        /// </summary>
        public static string GuardOnSite {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En déplacement .
        /// </summary>
        public static string GuardOnWay {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Panique .
        /// </summary>
        public static string GuardPanic {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Position .
        /// </summary>
        public static string GuardPosition {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Brigadières .
        /// </summary>
        public static string Guards {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Indisponible .
        /// </summary>
        public static string GuardUnavailable {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Injoignable .
        /// </summary>
        public static string GuardUnreachable {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des brigadières .
        /// </summary>
        public static string GuardViewTitle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heure .
        /// </summary>
        public static string Hour {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Id. .
        /// </summary>
        public static string Id {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations .
        /// </summary>
        public static string Information {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dernière connexion .
        /// </summary>
        public static string LastConnexion {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dernière position connue .
        /// </summary>
        public static string LastKnownPosition {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom .
        /// </summary>
        public static string LastName {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Position .
        /// </summary>
        public static string LastPosition {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dernière position connue de la brigadière .
        /// </summary>
        public static string LastPositionMessage {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contrôle de licences .
        /// </summary>
        public static string LicenseControl {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Plaque d&apos;immatriculation .
        /// </summary>
        public static string LicensePlate {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion .
        /// </summary>
        public static string Login {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion.
        /// </summary>
        public static string LoginTitle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Déconnexion .
        /// </summary>
        public static string Logout {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Maintenance .
        /// </summary>
        public static string Maintenance {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour le titre principal.
        /// </summary>
        public static string MainTitle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Carte .
        /// </summary>
        public static string Map {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion .
        /// </summary>
        public static string Menu {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mission .
        /// </summary>
        public static string Mission {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mission acceptée .
        /// </summary>
        public static string MissionAccepted {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mission annulée .
        /// </summary>
        public static string MissionCanceled {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mission terminée .
        /// </summary>
        public static string MissionCompleted {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Matricule .
        /// </summary>
        public static string MissionId {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mission en cours .
        /// </summary>
        public static string MissionInProgress {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Itinéraire .
        /// </summary>
        public static string MissionItinary {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dessiner l&apos;itinéraire de la mission .
        /// </summary>
        public static string MissionItinaryTooltip {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Journalisation .
        /// </summary>
        public static string MissionLogs {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sur place .
        /// </summary>
        public static string MissionOnSite {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mission en attente .
        /// </summary>
        public static string MissionPending {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mission refusée .
        /// </summary>
        public static string MissionRefused {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missions .
        /// </summary>
        public static string Missions {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modifier la mission .
        /// </summary>
        public static string MissionSelect {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut .
        /// </summary>
        public static string MissionStatus {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mission expiré .
        /// </summary>
        public static string MissionTimeOut {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Transfert de mission .
        /// </summary>
        public static string MissionTransfered {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alarme .
        /// </summary>
        public static string MissionTypeAlarm {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Back Up .
        /// </summary>
        public static string MissionTypeBackUp {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des missions .
        /// </summary>
        public static string MissionViewTitle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modèle .
        /// </summary>
        public static string Model {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouvelle brigadière .
        /// </summary>
        public static string NewGuardTitle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouveau véhicule .
        /// </summary>
        public static string NewVehicle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouveau véhicule .
        /// </summary>
        public static string NewVehicleTitle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun .
        /// </summary>
        public static string None {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Notes .
        /// </summary>
        public static string Notes {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ok .
        /// </summary>
        public static string Ok {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pause .
        /// </summary>
        public static string ONBREAK {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En service .
        /// </summary>
        public static string ONDUTY {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En service .
        /// </summary>
        public static string OnService {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autre .
        /// </summary>
        public static string Other {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Panique .
        /// </summary>
        public static string PANIC {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro de téléphone panique .
        /// </summary>
        public static string PanicPhoneNumber {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Numéro de téléphone pour que les brigadière puissent contacter le central en signal de panique. .
        /// </summary>
        public static string PanicPhoneNumberToolTip {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mot de passe .
        /// </summary>
        public static string Password {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléphone .
        /// </summary>
        public static string Phone {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Imprimer.
        /// </summary>
        public static string Print {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missions en cours .
        /// </summary>
        public static string ProcessingMissions {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dissocier .
        /// </summary>
        public static string ReleaseCar {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enlever le filtre .
        /// </summary>
        public static string RemoveFilter {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rapports .
        /// </summary>
        public static string Reports {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réinitialiser .
        /// </summary>
        public static string Reset {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sauvegarder .
        /// </summary>
        public static string Save {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sauvegarder et quitter .
        /// </summary>
        public static string SaveAndExit {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Êtes-vous sur de vouloir sauvegarder et quitter votre ajout ou modification? vous serez déconnecté.
        /// </summary>
        public static string SaveAndExitMessage {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enregistrer .
        /// </summary>
        public static string SaveSkills {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rechercher .
        /// </summary>
        public static string Search {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Envoyer .
        /// </summary>
        public static string Send {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Envoyer les pièces jointes .
        /// </summary>
        public static string SendAttachements {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Envoyer un rapport .
        /// </summary>
        public static string SendEmail {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paramètres .
        /// </summary>
        public static string Settings {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description complète .
        /// </summary>
        public static string SkillEmptyFullDesc {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description courte .
        /// </summary>
        public static string SkillEmptyShortDesc {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description complète .
        /// </summary>
        public static string SkillFullDesc {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Description courte .
        /// </summary>
        public static string SkillShortDesc {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heure de début .
        /// </summary>
        public static string StartTime {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut .
        /// </summary>
        public static string Status {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heure .
        /// </summary>
        public static string TimeItinary {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Afficher l&apos;heure des points de l&apos;itinéraire .
        /// </summary>
        public static string TimeItinaryTooltip {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à À .
        /// </summary>
        public static string To {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Total .
        /// </summary>
        public static string Total {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Type .
        /// </summary>
        public static string Type {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Indisponible .
        /// </summary>
        public static string UNAVAILABLE {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inconnue .
        /// </summary>
        public static string Unknown {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mettre à jour .
        /// </summary>
        public static string Update {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une mise à jour est disponible! .
        /// </summary>
        public static string UpdateAvailable {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mettre à jour le mot de passe .
        /// </summary>
        public static string UpdatePassword {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom d&apos;utilisateur .
        /// </summary>
        public static string Username {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Libérer véhicule .
        /// </summary>
        public static string VehicleFree {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En maintenance .
        /// </summary>
        public static string VehicleOnMaintenance {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour la liste des véhicules.
        /// </summary>
        public static string Vehicles {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestion des véhicules .
        /// </summary>
        public static string VehicleViewTitle {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Véhicule en cours d&apos;utilisation .
        /// </summary>
        public static string VehiculeInUse {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missions en attente .
        /// </summary>
        public static string WaitingMissions {
            get {
                return null;
            }
        }
    }
}
