namespace PelteLix.Resources {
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
    internal class TELVALIXResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TELVALIXResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PelteLix.Resources.TELVALIXResources", typeof(TELVALIXResources).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string frmCommande_annuler {
            get {
                return ResourceManager.GetString("frmCommande_annuler", resourceCulture);
            }
        }
        
        internal static string frmCommande_footer {
            get {
                return ResourceManager.GetString("frmCommande_footer", resourceCulture);
            }
        }
        
        internal static string frmCommande_header {
            get {
                return ResourceManager.GetString("frmCommande_header", resourceCulture);
            }
        }
        
        internal static string frmCommande_imprimer {
            get {
                return ResourceManager.GetString("frmCommande_imprimer", resourceCulture);
            }
        }
        
        internal static string frmCommande_step1 {
            get {
                return ResourceManager.GetString("frmCommande_step1", resourceCulture);
            }
        }
        
        internal static string frmCommande_step2 {
            get {
                return ResourceManager.GetString("frmCommande_step2", resourceCulture);
            }
        }
        
        internal static string frmCommande_step3 {
            get {
                return ResourceManager.GetString("frmCommande_step3", resourceCulture);
            }
        }
        
        internal static string frmCommande_texteErreur {
            get {
                return ResourceManager.GetString("frmCommande_texteErreur", resourceCulture);
            }
        }
        
        internal static string frmCommande_titre {
            get {
                return ResourceManager.GetString("frmCommande_titre", resourceCulture);
            }
        }
        
        internal static string frmCommande_titreErreur {
            get {
                return ResourceManager.GetString("frmCommande_titreErreur", resourceCulture);
            }
        }
        
        internal static string frmEnregistrement_annuler {
            get {
                return ResourceManager.GetString("frmEnregistrement_annuler", resourceCulture);
            }
        }
        
        internal static string frmEnregistrement_enregistrer {
            get {
                return ResourceManager.GetString("frmEnregistrement_enregistrer", resourceCulture);
            }
        }
        
        internal static string frmEnregistrement_RecDemarrage {
            get {
                return ResourceManager.GetString("frmEnregistrement_RecDemarrage", resourceCulture);
            }
        }
        
        internal static string frmEnregistrement_texteActivationImpossible {
            get {
                return ResourceManager.GetString("frmEnregistrement_texteActivationImpossible", resourceCulture);
            }
        }
        
        internal static string frmEnregistrement_texteActivationImpossible2 {
            get {
                return ResourceManager.GetString("frmEnregistrement_texteActivationImpossible2", resourceCulture);
            }
        }
        
        internal static string frmEnregistrement_texteActivationReussie {
            get {
                return ResourceManager.GetString("frmEnregistrement_texteActivationReussie", resourceCulture);
            }
        }
        
        internal static string frmEnregistrement_titre {
            get {
                return ResourceManager.GetString("frmEnregistrement_titre", resourceCulture);
            }
        }
        
        internal static string frmEnregistrement_titreActivationImpossible {
            get {
                return ResourceManager.GetString("frmEnregistrement_titreActivationImpossible", resourceCulture);
            }
        }
        
        internal static string frmEnregistrement_titreActivationReussie {
            get {
                return ResourceManager.GetString("frmEnregistrement_titreActivationReussie", resourceCulture);
            }
        }
        
        internal static string frmQR_1erCouleur {
            get {
                return ResourceManager.GetString("frmQR_1erCouleur", resourceCulture);
            }
        }
        
        internal static string frmQR_2emeCouleur {
            get {
                return ResourceManager.GetString("frmQR_2emeCouleur", resourceCulture);
            }
        }

        internal static string frmQR_Aide {
            get {
                return ResourceManager.GetString("frmQR_Aide", resourceCulture);
            }
        }
        
        internal static string frmQR_Anglais {
            get {
                return ResourceManager.GetString("frmQR_Anglais", resourceCulture);
            }
        }
        
        internal static string frmQR_APropos {
            get {
                return ResourceManager.GetString("frmQR_APropos", resourceCulture);
            }
        }
        
        internal static string frmQR_APropos1 {
            get {
                return ResourceManager.GetString("frmQR_APropos1", resourceCulture);
            }
        }
        
        internal static string frmQR_ChargerLogo {
            get {
                return ResourceManager.GetString("frmQR_ChargerLogo", resourceCulture);
            }
        }
        
        internal static string frmQR_ChargerPref {
            get {
                return ResourceManager.GetString("frmQR_ChargerPref", resourceCulture);
            }
        }
        
        internal static string frmQR_chkDegrader {
            get {
                return ResourceManager.GetString("frmQR_chkDegrader", resourceCulture);
            }
        }
        
        internal static string frmQR_Comander {
            get {
                return ResourceManager.GetString("frmQR_Comander", resourceCulture);
            }
        }
        
        internal static string frmQR_ComanderCourrier {
            get {
                return ResourceManager.GetString("frmQR_ComanderCourrier", resourceCulture);
            }
        }
        
        internal static string frmQR_ComanderInternet {
            get {
                return ResourceManager.GetString("frmQR_ComanderInternet", resourceCulture);
            }
        }
        
        internal static string frmQR_Correction {
            get {
                return ResourceManager.GetString("frmQR_Correction", resourceCulture);
            }
        }
        
        internal static string frmQR_Correction_Haut {
            get {
                return ResourceManager.GetString("frmQR_Correction_Haut", resourceCulture);
            }
        }
        
        internal static string frmQR_Correction_Maximum {
            get {
                return ResourceManager.GetString("frmQR_Correction_Maximum", resourceCulture);
            }
        }
        
        internal static string frmQR_Correction_Moyen {
            get {
                return ResourceManager.GetString("frmQR_Correction_Moyen", resourceCulture);
            }
        }
        
        internal static string frmQR_Correction_Petit {
            get {
                return ResourceManager.GetString("frmQR_Correction_Petit", resourceCulture);
            }
        }
        
        internal static string frmQR_Couleur {
            get {
                return ResourceManager.GetString("frmQR_Couleur", resourceCulture);
            }
        }
        
        internal static string frmQR_Couleur1 {
            get {
                return ResourceManager.GetString("frmQR_Couleur1", resourceCulture);
            }
        }
        
        internal static string frmQR_CouleurFond {
            get {
                return ResourceManager.GetString("frmQR_CouleurFond", resourceCulture);
            }
        }
        
        internal static string frmQR_CouleurQR {
            get {
                return ResourceManager.GetString("frmQR_CouleurQR", resourceCulture);
            }
        }
        
        internal static string frmQR_Enregistrement {
            get {
                return ResourceManager.GetString("frmQR_Enregistrement", resourceCulture);
            }
        }
        
        internal static string frmQR_erreur_couleur_texte {
            get {
                return ResourceManager.GetString("frmQR_erreur_couleur_texte", resourceCulture);
            }
        }
        
        internal static string frmQR_erreur_couleur_titre {
            get {
                return ResourceManager.GetString("frmQR_erreur_couleur_titre", resourceCulture);
            }
        }
        
        internal static string frmQR_erreur_couleurInverse_texte {
            get {
                return ResourceManager.GetString("frmQR_erreur_couleurInverse_texte", resourceCulture);
            }
        }
        
        internal static string frmQR_erreur_couleurInverse_titre {
            get {
                return ResourceManager.GetString("frmQR_erreur_couleurInverse_titre", resourceCulture);
            }
        }
        
        internal static string frmQR_erreur_logo_texte {
            get {
                return ResourceManager.GetString("frmQR_erreur_logo_texte", resourceCulture);
            }
        }
        
        internal static string frmQR_erreur_logo_titre {
            get {
                return ResourceManager.GetString("frmQR_erreur_logo_titre", resourceCulture);
            }
        }
        
        internal static string frmQR_erreur_taille_texte {
            get {
                return ResourceManager.GetString("frmQR_erreur_taille_texte", resourceCulture);
            }
        }
        
        internal static string frmQR_erreur_taille_titre {
            get {
                return ResourceManager.GetString("frmQR_erreur_taille_titre", resourceCulture);
            }
        }
        
        internal static string frmQR_erreur_version_texte {
            get {
                return ResourceManager.GetString("frmQR_erreur_version_texte", resourceCulture);
            }
        }
        
        internal static string frmQR_erreur_version_titre {
            get {
                return ResourceManager.GetString("frmQR_erreur_version_titre", resourceCulture);
            }
        }
        
        internal static string frmQR_ErreurFormat_Int {
            get {
                return ResourceManager.GetString("frmQR_ErreurFormat_Int", resourceCulture);
            }
        }
        
        internal static string frmQR_ErreurFormat_mail {
            get {
                return ResourceManager.GetString("frmQR_ErreurFormat_mail", resourceCulture);
            }
        }
        
        internal static string frmQR_ErreurFormat_tel {
            get {
                return ResourceManager.GetString("frmQR_ErreurFormat_tel", resourceCulture);
            }
        }
        
        internal static string frmQR_ErreurFormat_url {
            get {
                return ResourceManager.GetString("frmQR_ErreurFormat_url", resourceCulture);
            }
        }
        
        internal static string frmQR_Fermer {
            get {
                return ResourceManager.GetString("frmQR_Fermer", resourceCulture);
            }
        }
        
        internal static string frmQR_Fichier {
            get {
                return ResourceManager.GetString("frmQR_Fichier", resourceCulture);
            }
        }
        
        internal static string frmQR_Francais {
            get {
                return ResourceManager.GetString("frmQR_Francais", resourceCulture);
            }
        }
        
        internal static string frmQR_Generer {
            get {
                return ResourceManager.GetString("frmQR_Generer", resourceCulture);
            }
        }
        
        internal static string frmQR_GenererDepuisUnFichier {
            get {
                return ResourceManager.GetString("frmQR_GenererDepuisUnFichier", resourceCulture);
            }
        }
        
        internal static string frmQR_Genrerer {
            get {
                return ResourceManager.GetString("frmQR_Genrerer", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMail_AdresseMailCopie {
            get {
                return ResourceManager.GetString("frmQR_grpMail_AdresseMailCopie", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMail_AdresseMailCopieCachee {
            get {
                return ResourceManager.GetString("frmQR_grpMail_AdresseMailCopieCachee", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMail_AdresseMailCorps {
            get {
                return ResourceManager.GetString("frmQR_grpMail_AdresseMailCorps", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMail_AdresseMailDestinataire {
            get {
                return ResourceManager.GetString("frmQR_grpMail_AdresseMailDestinataire", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMail_AdresseMailObjet {
            get {
                return ResourceManager.GetString("frmQR_grpMail_AdresseMailObjet", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMail_Titre {
            get {
                return ResourceManager.GetString("frmQR_grpMail_Titre", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMeCard_Adresse {
            get {
                return ResourceManager.GetString("frmQR_grpMeCard_Adresse", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMeCard_Mail {
            get {
                return ResourceManager.GetString("frmQR_grpMeCard_Mail", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMeCard_Nom {
            get {
                return ResourceManager.GetString("frmQR_grpMeCard_Nom", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMeCard_PreNom {
            get {
                return ResourceManager.GetString("frmQR_grpMeCard_PreNom", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMeCard_SiteInternet {
            get {
                return ResourceManager.GetString("frmQR_grpMeCard_SiteInternet", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMeCard_Tel3 {
            get {
                return ResourceManager.GetString("frmQR_grpMeCard_Tel3", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMeCard_Tel4 {
            get {
                return ResourceManager.GetString("frmQR_grpMeCard_Tel4", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMeCard_TelDomicile {
            get {
                return ResourceManager.GetString("frmQR_grpMeCard_TelDomicile", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMeCard_TelPortable {
            get {
                return ResourceManager.GetString("frmQR_grpMeCard_TelPortable", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMeCard_Titre {
            get {
                return ResourceManager.GetString("frmQR_grpMeCard_Titre", resourceCulture);
            }
        }
        
        internal static string frmQR_grpMessage_Titre {
            get {
                return ResourceManager.GetString("frmQR_grpMessage_Titre", resourceCulture);
            }
        }
        
        internal static string frmQR_grpTel_Tel {
            get {
                return ResourceManager.GetString("frmQR_grpTel_Tel", resourceCulture);
            }
        }
        
        internal static string frmQR_grpTel_Titre {
            get {
                return ResourceManager.GetString("frmQR_grpTel_Titre", resourceCulture);
            }
        }
        
        internal static string frmQR_grpURL_Titre {
            get {
                return ResourceManager.GetString("frmQR_grpURL_Titre", resourceCulture);
            }
        }
        
        internal static string frmQR_grpURL_Url {
            get {
                return ResourceManager.GetString("frmQR_grpURL_Url", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_Adresse {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_Adresse", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_Emploi {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_Emploi", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_Fax {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_Fax", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_Mail {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_Mail", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_Nom {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_Nom", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_Note {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_Note", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_PreNom {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_PreNom", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_SiteInternet {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_SiteInternet", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_Societe {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_Societe", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_TelBureau {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_TelBureau", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_TelPortable {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_TelPortable", resourceCulture);
            }
        }
        
        internal static string frmQR_grpVCard_Titre {
            get {
                return ResourceManager.GetString("frmQR_grpVCard_Titre", resourceCulture);
            }
        }
        
        internal static string frmQR_HauteurLogo {
            get {
                return ResourceManager.GetString("frmQR_HauteurLogo", resourceCulture);
            }
        }
        
        internal static string frmQR_help_choix {
            get {
                return ResourceManager.GetString("frmQR_help_choix", resourceCulture);
            }
        }
        
        internal static string frmQR_help_mail {
            get {
                return ResourceManager.GetString("frmQR_help_mail", resourceCulture);
            }
        }
        
        internal static string frmQR_help_mecard_adresse {
            get {
                return ResourceManager.GetString("frmQR_help_mecard_adresse", resourceCulture);
            }
        }
        
        internal static string frmQR_help_mecard_mail {
            get {
                return ResourceManager.GetString("frmQR_help_mecard_mail", resourceCulture);
            }
        }
        
        internal static string frmQR_help_mecard_nom {
            get {
                return ResourceManager.GetString("frmQR_help_mecard_nom", resourceCulture);
            }
        }
        
        internal static string frmQR_help_mecard_prenom {
            get {
                return ResourceManager.GetString("frmQR_help_mecard_prenom", resourceCulture);
            }
        }
        
        internal static string frmQR_help_mecard_tel {
            get {
                return ResourceManager.GetString("frmQR_help_mecard_tel", resourceCulture);
            }
        }
        
        internal static string frmQR_help_mecard_tel1 {
            get {
                return ResourceManager.GetString("frmQR_help_mecard_tel1", resourceCulture);
            }
        }
        
        internal static string frmQR_help_mecard_tel2 {
            get {
                return ResourceManager.GetString("frmQR_help_mecard_tel2", resourceCulture);
            }
        }
        
        internal static string frmQR_help_mecard_tel3 {
            get {
                return ResourceManager.GetString("frmQR_help_mecard_tel3", resourceCulture);
            }
        }
        
        internal static string frmQR_help_mecard_url {
            get {
                return ResourceManager.GetString("frmQR_help_mecard_url", resourceCulture);
            }
        }
        
        internal static string frmQR_help_message {
            get {
                return ResourceManager.GetString("frmQR_help_message", resourceCulture);
            }
        }
        
        internal static string frmQR_help_tel {
            get {
                return ResourceManager.GetString("frmQR_help_tel", resourceCulture);
            }
        }
        
        internal static string frmQR_help_url {
            get {
                return ResourceManager.GetString("frmQR_help_url", resourceCulture);
            }
        }
        
        internal static string frmQR_help_vcard_adresse {
            get {
                return ResourceManager.GetString("frmQR_help_vcard_adresse", resourceCulture);
            }
        }
        
        internal static string frmQR_help_vcard_emploi {
            get {
                return ResourceManager.GetString("frmQR_help_vcard_emploi", resourceCulture);
            }
        }
        
        internal static string frmQR_help_vcard_mail {
            get {
                return ResourceManager.GetString("frmQR_help_vcard_mail", resourceCulture);
            }
        }
        
        internal static string frmQR_help_vcard_nom {
            get {
                return ResourceManager.GetString("frmQR_help_vcard_nom", resourceCulture);
            }
        }
        
        internal static string frmQR_help_vcard_note {
            get {
                return ResourceManager.GetString("frmQR_help_vcard_note", resourceCulture);
            }
        }
        
        internal static string frmQR_help_vcard_prenom {
            get {
                return ResourceManager.GetString("frmQR_help_vcard_prenom", resourceCulture);
            }
        }
        
        internal static string frmQR_help_vcard_societe {
            get {
                return ResourceManager.GetString("frmQR_help_vcard_societe", resourceCulture);
            }
        }
        
        internal static string frmQR_help_vcard_tel {
            get {
                return ResourceManager.GetString("frmQR_help_vcard_tel", resourceCulture);
            }
        }
        
        internal static string frmQR_help_vcard_tel1 {
            get {
                return ResourceManager.GetString("frmQR_help_vcard_tel1", resourceCulture);
            }
        }
        
        internal static string frmQR_help_vcard_url {
            get {
                return ResourceManager.GetString("frmQR_help_vcard_url", resourceCulture);
            }
        }
        
        internal static string frmQR_InsererLegende {
            get {
                return ResourceManager.GetString("frmQR_InsererLegende", resourceCulture);
            }
        }
        
        internal static string frmQR_InverseCouleur {
            get {
                return ResourceManager.GetString("frmQR_InverseCouleur", resourceCulture);
            }
        }
        
        internal static string frmQR_LargeurLogo {
            get {
                return ResourceManager.GetString("frmQR_LargeurLogo", resourceCulture);
            }
        }
        
        internal static string frmQR_LegdendeAInserer {
            get {
                return ResourceManager.GetString("frmQR_LegdendeAInserer", resourceCulture);
            }
        }
        
        internal static string frmQR_Legende {
            get {
                return ResourceManager.GetString("frmQR_Legende", resourceCulture);
            }
        }
        
        internal static string frmQR_Logo {
            get {
                return ResourceManager.GetString("frmQR_Logo", resourceCulture);
            }
        }
        
        internal static string frmQR_ModifierLangue {
            get {
                return ResourceManager.GetString("frmQR_ModifierLangue", resourceCulture);
            }
        }
        
        internal static string frmQR_RecPref {
            get {
                return ResourceManager.GetString("frmQR_RecPref", resourceCulture);
            }
        }
        
        internal static string frmQR_SauveConfig_Text {
            get {
                return ResourceManager.GetString("frmQR_SauveConfig_Text", resourceCulture);
            }
        }
        
        internal static string frmQR_SauveConfig_Titre {
            get {
                return ResourceManager.GetString("frmQR_SauveConfig_Titre", resourceCulture);
            }
        }
        
        internal static string frmQR_SupprimerLogo {
            get {
                return ResourceManager.GetString("frmQR_SupprimerLogo", resourceCulture);
            }
        }
        
        internal static string frmQR_TailleBordure {
            get {
                return ResourceManager.GetString("frmQR_TailleBordure", resourceCulture);
            }
        }
        
        internal static string frmQR_TailleEtBordure {
            get {
                return ResourceManager.GetString("frmQR_TailleEtBordure", resourceCulture);
            }
        }
        
        internal static string frmQR_TailleImage {
            get {
                return ResourceManager.GetString("frmQR_TailleImage", resourceCulture);
            }
        }
        
        internal static string frmQR_TailleImage_Grand {
            get {
                return ResourceManager.GetString("frmQR_TailleImage_Grand", resourceCulture);
            }
        }
        
        internal static string frmQR_TailleImage_Moyen {
            get {
                return ResourceManager.GetString("frmQR_TailleImage_Moyen", resourceCulture);
            }
        }
        
        internal static string frmQR_TailleImage_Petit {
            get {
                return ResourceManager.GetString("frmQR_TailleImage_Petit", resourceCulture);
            }
        }
        
        internal static string frmQR_TailleImage_TaillePersonalisee {
            get {
                return ResourceManager.GetString("frmQR_TailleImage_TaillePersonalisee", resourceCulture);
            }
        }
        
        internal static string frmQR_TailleImage_TresGrand {
            get {
                return ResourceManager.GetString("frmQR_TailleImage_TresGrand", resourceCulture);
            }
        }
        
        internal static string frmQR_TailleImage_TresPetit {
            get {
                return ResourceManager.GetString("frmQR_TailleImage_TresPetit", resourceCulture);
            }
        }
        
        internal static string frmQR_TesterQR {
            get {
                return ResourceManager.GetString("frmQR_TesterQR", resourceCulture);
            }
        }
        
        internal static string frmQR_ToolTip_ChargerLogo {
            get {
                return ResourceManager.GetString("frmQR_ToolTip_ChargerLogo", resourceCulture);
            }
        }
        
        internal static string frmQR_ToolTip_ChoisirCouleur {
            get {
                return ResourceManager.GetString("frmQR_ToolTip_ChoisirCouleur", resourceCulture);
            }
        }
        
        internal static string frmQR_ToolTip_ChoisirCouleur1 {
            get {
                return ResourceManager.GetString("frmQR_ToolTip_ChoisirCouleur1", resourceCulture);
            }
        }
        
        internal static string frmQR_ToolTip_ChoisirCouleur2 {
            get {
                return ResourceManager.GetString("frmQR_ToolTip_ChoisirCouleur2", resourceCulture);
            }
        }
        
        internal static string frmQR_ToolTip_CreerQR {
            get {
                return ResourceManager.GetString("frmQR_ToolTip_CreerQR", resourceCulture);
            }
        }
        
        internal static string frmQR_ToolTip_EffacerCouleur {
            get {
                return ResourceManager.GetString("frmQR_ToolTip_EffacerCouleur", resourceCulture);
            }
        }
        
        internal static string frmQR_ToolTip_EffacerCouleur1 {
            get {
                return ResourceManager.GetString("frmQR_ToolTip_EffacerCouleur1", resourceCulture);
            }
        }
        
        internal static string frmQR_ToolTip_EffacerCouleur2 {
            get {
                return ResourceManager.GetString("frmQR_ToolTip_EffacerCouleur2", resourceCulture);
            }
        }
        
        internal static string frmQR_ToolTip_SupprimerLogo {
            get {
                return ResourceManager.GetString("frmQR_ToolTip_SupprimerLogo", resourceCulture);
            }
        }
        
        internal static string frmQR_Transparent {
            get {
                return ResourceManager.GetString("frmQR_Transparent", resourceCulture);
            }
        }
        
        internal static string frmQR_TypeEncode_Coordonnees {
            get {
                return ResourceManager.GetString("frmQR_TypeEncode_Coordonnees", resourceCulture);
            }
        }
        
        internal static string frmQR_TypeEncode_CoordonneesPro {
            get {
                return ResourceManager.GetString("frmQR_TypeEncode_CoordonneesPro", resourceCulture);
            }
        }
        
        internal static string frmQR_TypeEncode_Evenement {
            get {
                return ResourceManager.GetString("frmQR_TypeEncode_Evenement", resourceCulture);
            }
        }
        
        internal static string frmQR_TypeEncode_Geolocalisation {
            get {
                return ResourceManager.GetString("frmQR_TypeEncode_Geolocalisation", resourceCulture);
            }
        }
        
        internal static string frmQR_TypeEncode_Mail {
            get {
                return ResourceManager.GetString("frmQR_TypeEncode_Mail", resourceCulture);
            }
        }
        
        internal static string frmQR_TypeEncode_Message {
            get {
                return ResourceManager.GetString("frmQR_TypeEncode_Message", resourceCulture);
            }
        }
        
        internal static string frmQR_TypeEncode_SMS {
            get {
                return ResourceManager.GetString("frmQR_TypeEncode_SMS", resourceCulture);
            }
        }
        
        internal static string frmQR_TypeEncode_Tel {
            get {
                return ResourceManager.GetString("frmQR_TypeEncode_Tel", resourceCulture);
            }
        }
        
        internal static string frmQR_TypeEncode_Url {
            get {
                return ResourceManager.GetString("frmQR_TypeEncode_Url", resourceCulture);
            }
        }
        
        internal static string frmQR_TypeInfoAEncoder {
            get {
                return ResourceManager.GetString("frmQR_TypeInfoAEncoder", resourceCulture);
            }
        }
        
        internal static string frmQRMasse_annuler {
            get {
                return ResourceManager.GetString("frmQRMasse_annuler", resourceCulture);
            }
        }
        
        internal static string frmQRMasse_FichierSource {
            get {
                return ResourceManager.GetString("frmQRMasse_FichierSource", resourceCulture);
            }
        }
        
        internal static string frmQRMasse_generer {
            get {
                return ResourceManager.GetString("frmQRMasse_generer", resourceCulture);
            }
        }
        
        internal static string frmQRMasse_GenererNomAuto {
            get {
                return ResourceManager.GetString("frmQRMasse_GenererNomAuto", resourceCulture);
            }
        }
        
        internal static string frmQRMasse_RepertoireDestination {
            get {
                return ResourceManager.GetString("frmQRMasse_RepertoireDestination", resourceCulture);
            }
        }
        
        internal static string frmQRMasse_titre {
            get {
                return ResourceManager.GetString("frmQRMasse_titre", resourceCulture);
            }
        }
        
        internal static string frmResultat_enregistrer {
            get {
                return ResourceManager.GetString("frmResultat_enregistrer", resourceCulture);
            }
        }
        
        internal static string frmResultat_fermer {
            get {
                return ResourceManager.GetString("frmResultat_fermer", resourceCulture);
            }
        }
        
        internal static string frmResultat_imprimer {
            get {
                return ResourceManager.GetString("frmResultat_imprimer", resourceCulture);
            }
        }
        
        internal static string frmResultat_tester {
            get {
                return ResourceManager.GetString("frmResultat_tester", resourceCulture);
            }
        }
        
        internal static string frmResultat_titre {
            get {
                return ResourceManager.GetString("frmResultat_titre", resourceCulture);
            }
        }
        
        internal static string frmResultat_zoom {
            get {
                return ResourceManager.GetString("frmResultat_zoom", resourceCulture);
            }
        }
        
        internal static string QRMasse_Resultat {
            get {
                return ResourceManager.GetString("QRMasse_Resultat", resourceCulture);
            }
        }
        
        internal static string QRMasse_Resultat_Titre {
            get {
                return ResourceManager.GetString("QRMasse_Resultat_Titre", resourceCulture);
            }
        }
    }
}
