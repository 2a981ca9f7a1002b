namespace bluetooth
{
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class @global {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal @global() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("bluetooth.global", typeof(global).Assembly);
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
        
        internal static string bluetooth_wcl_1 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_1", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_10 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_10", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_13 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_13", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_15 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_15", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_18 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_18", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_2 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_2", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_20 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_20", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_21 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_21", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_4 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_4", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_5 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_5", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_6 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_6", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_7 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_7", resourceCulture);
            }
        }
        
        internal static string bluetooth_wcl_9 {
            get {
                return ResourceManager.GetString("bluetooth_wcl_9", resourceCulture);
            }
        }
        
        internal static string col_actif {
            get {
                return ResourceManager.GetString("col_actif", resourceCulture);
            }
        }
        
        internal static string col_adresse {
            get {
                return ResourceManager.GetString("col_adresse", resourceCulture);
            }
        }
        
        internal static string col_date {
            get {
                return ResourceManager.GetString("col_date", resourceCulture);
            }
        }
        
        internal static string col_dateAjout {
            get {
                return ResourceManager.GetString("col_dateAjout", resourceCulture);
            }
        }
        
        internal static string col_description {
            get {
                return ResourceManager.GetString("col_description", resourceCulture);
            }
        }
        
        internal static string col_marque {
            get {
                return ResourceManager.GetString("col_marque", resourceCulture);
            }
        }
        
        internal static string col_nom {
            get {
                return ResourceManager.GetString("col_nom", resourceCulture);
            }
        }
        
        internal static string col_objet {
            get {
                return ResourceManager.GetString("col_objet", resourceCulture);
            }
        }
        
        internal static string col_status {
            get {
                return ResourceManager.GetString("col_status", resourceCulture);
            }
        }
        
        internal static string col_tentatives {
            get {
                return ResourceManager.GetString("col_tentatives", resourceCulture);
            }
        }
        
        internal static string col_type {
            get {
                return ResourceManager.GetString("col_type", resourceCulture);
            }
        }
        
        internal static string col_typeCamp {
            get {
                return ResourceManager.GetString("col_typeCamp", resourceCulture);
            }
        }
        
        internal static string gest_action_1 {
            get {
                return ResourceManager.GetString("gest_action_1", resourceCulture);
            }
        }
        
        internal static string gest_action_2 {
            get {
                return ResourceManager.GetString("gest_action_2", resourceCulture);
            }
        }
        
        internal static string gest_action_3 {
            get {
                return ResourceManager.GetString("gest_action_3", resourceCulture);
            }
        }
        
        internal static string gest_action_4 {
            get {
                return ResourceManager.GetString("gest_action_4", resourceCulture);
            }
        }
        
        internal static string gest_action_5 {
            get {
                return ResourceManager.GetString("gest_action_5", resourceCulture);
            }
        }
        
        internal static string lic_enregistre_1 {
            get {
                return ResourceManager.GetString("lic_enregistre_1", resourceCulture);
            }
        }
        
        internal static string lic_enregistre_2 {
            get {
                return ResourceManager.GetString("lic_enregistre_2", resourceCulture);
            }
        }
        
        internal static string lic_trial_1 {
            get {
                return ResourceManager.GetString("lic_trial_1", resourceCulture);
            }
        }
        
        internal static string lic_trial_2 {
            get {
                return ResourceManager.GetString("lic_trial_2", resourceCulture);
            }
        }
        
        internal static string list_action_1 {
            get {
                return ResourceManager.GetString("list_action_1", resourceCulture);
            }
        }
        
        internal static string list_action_2 {
            get {
                return ResourceManager.GetString("list_action_2", resourceCulture);
            }
        }
        
        internal static string list_action_3 {
            get {
                return ResourceManager.GetString("list_action_3", resourceCulture);
            }
        }
        
        internal static string list_action_4 {
            get {
                return ResourceManager.GetString("list_action_4", resourceCulture);
            }
        }
        
        internal static string list_action_5 {
            get {
                return ResourceManager.GetString("list_action_5", resourceCulture);
            }
        }
        
        internal static string list_action_6 {
            get {
                return ResourceManager.GetString("list_action_6", resourceCulture);
            }
        }
        
        internal static string list_mobile_1 {
            get {
                return ResourceManager.GetString("list_mobile_1", resourceCulture);
            }
        }
        
        internal static string list_mobile_2 {
            get {
                return ResourceManager.GetString("list_mobile_2", resourceCulture);
            }
        }
        
        internal static string list_mobile_3 {
            get {
                return ResourceManager.GetString("list_mobile_3", resourceCulture);
            }
        }
        
        internal static string list_mobile_4 {
            get {
                return ResourceManager.GetString("list_mobile_4", resourceCulture);
            }
        }
        
        internal static string list_mobile_5 {
            get {
                return ResourceManager.GetString("list_mobile_5", resourceCulture);
            }
        }
        
        internal static string list_mobile_6 {
            get {
                return ResourceManager.GetString("list_mobile_6", resourceCulture);
            }
        }
        
        internal static string main_1 {
            get {
                return ResourceManager.GetString("main_1", resourceCulture);
            }
        }
        
        internal static string main_2 {
            get {
                return ResourceManager.GetString("main_2", resourceCulture);
            }
        }
        
        internal static string main_3 {
            get {
                return ResourceManager.GetString("main_3", resourceCulture);
            }
        }
        
        internal static string main_4 {
            get {
                return ResourceManager.GetString("main_4", resourceCulture);
            }
        }
        
        internal static string main_5 {
            get {
                return ResourceManager.GetString("main_5", resourceCulture);
            }
        }
        
        internal static string print_msg_1 {
            get {
                return ResourceManager.GetString("print_msg_1", resourceCulture);
            }
        }
        
        internal static string print_msg_2 {
            get {
                return ResourceManager.GetString("print_msg_2", resourceCulture);
            }
        }
        
        internal static string print_msg_3 {
            get {
                return ResourceManager.GetString("print_msg_3", resourceCulture);
            }
        }
        
        internal static string print_msg_4 {
            get {
                return ResourceManager.GetString("print_msg_4", resourceCulture);
            }
        }
        
        internal static string sett_app_erreur_1 {
            get {
                return ResourceManager.GetString("sett_app_erreur_1", resourceCulture);
            }
        }
        
        internal static string sett_app_erreur_2 {
            get {
                return ResourceManager.GetString("sett_app_erreur_2", resourceCulture);
            }
        }
        
        internal static string sett_app_erreur_3 {
            get {
                return ResourceManager.GetString("sett_app_erreur_3", resourceCulture);
            }
        }
        
        internal static string sett_app_erreur_4 {
            get {
                return ResourceManager.GetString("sett_app_erreur_4", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_1 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_1", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_10 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_10", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_11 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_11", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_12 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_12", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_13 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_13", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_2 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_2", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_3 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_3", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_4 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_4", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_5 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_5", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_6 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_6", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_7 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_7", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_8 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_8", resourceCulture);
            }
        }
        
        internal static string sett_blu_erreur_9 {
            get {
                return ResourceManager.GetString("sett_blu_erreur_9", resourceCulture);
            }
        }
        
        internal static string statut_accepte {
            get {
                return ResourceManager.GetString("statut_accepte", resourceCulture);
            }
        }
        
        internal static string statut_echec {
            get {
                return ResourceManager.GetString("statut_echec", resourceCulture);
            }
        }
        
        internal static string statut_envoye {
            get {
                return ResourceManager.GetString("statut_envoye", resourceCulture);
            }
        }
        
        internal static string statut_refuse {
            get {
                return ResourceManager.GetString("statut_refuse", resourceCulture);
            }
        }
        
        internal static string statut_tentative {
            get {
                return ResourceManager.GetString("statut_tentative", resourceCulture);
            }
        }
        
        internal static string uc_coupon_1 {
            get {
                return ResourceManager.GetString("uc_coupon_1", resourceCulture);
            }
        }
        
        internal static string uc_coupon_2 {
            get {
                return ResourceManager.GetString("uc_coupon_2", resourceCulture);
            }
        }
        
        internal static string uc_coupon_3 {
            get {
                return ResourceManager.GetString("uc_coupon_3", resourceCulture);
            }
        }
        
        internal static string uc_coupon_4 {
            get {
                return ResourceManager.GetString("uc_coupon_4", resourceCulture);
            }
        }
        
        internal static string uc_fichier_1 {
            get {
                return ResourceManager.GetString("uc_fichier_1", resourceCulture);
            }
        }
        
        internal static string uc_image_1 {
            get {
                return ResourceManager.GetString("uc_image_1", resourceCulture);
            }
        }
        
        internal static string uc_jour_1 {
            get {
                return ResourceManager.GetString("uc_jour_1", resourceCulture);
            }
        }
        
        internal static string uc_jour_2 {
            get {
                return ResourceManager.GetString("uc_jour_2", resourceCulture);
            }
        }
        
        internal static string uc_music_1 {
            get {
                return ResourceManager.GetString("uc_music_1", resourceCulture);
            }
        }
        
        internal static string uc_qrcode_1 {
            get {
                return ResourceManager.GetString("uc_qrcode_1", resourceCulture);
            }
        }
        
        internal static string uc_qrcode_2 {
            get {
                return ResourceManager.GetString("uc_qrcode_2", resourceCulture);
            }
        }
        
        internal static string uc_qrcode_3 {
            get {
                return ResourceManager.GetString("uc_qrcode_3", resourceCulture);
            }
        }
        
        internal static string uc_qrcode_4 {
            get {
                return ResourceManager.GetString("uc_qrcode_4", resourceCulture);
            }
        }
        
        internal static string uc_qrcode_5 {
            get {
                return ResourceManager.GetString("uc_qrcode_5", resourceCulture);
            }
        }
        
        internal static string uc_vcal_1 {
            get {
                return ResourceManager.GetString("uc_vcal_1", resourceCulture);
            }
        }
        
        internal static string uc_vcal_2 {
            get {
                return ResourceManager.GetString("uc_vcal_2", resourceCulture);
            }
        }
        
        internal static string uc_vcal_3 {
            get {
                return ResourceManager.GetString("uc_vcal_3", resourceCulture);
            }
        }
        
        internal static string uc_vcal_4 {
            get {
                return ResourceManager.GetString("uc_vcal_4", resourceCulture);
            }
        }
        
        internal static string uc_vcal_5 {
            get {
                return ResourceManager.GetString("uc_vcal_5", resourceCulture);
            }
        }
        
        internal static string uc_vcal_6 {
            get {
                return ResourceManager.GetString("uc_vcal_6", resourceCulture);
            }
        }
        
        internal static string uc_vcal_7 {
            get {
                return ResourceManager.GetString("uc_vcal_7", resourceCulture);
            }
        }
        
        internal static string uc_video_1 {
            get {
                return ResourceManager.GetString("uc_video_1", resourceCulture);
            }
        }
    }
}
