using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Reflection;
using DalBalBluetoothAppl;
using DalBalBluetoothAppl.Bal;
using Guifreaks.NavigationBar;

namespace bluetooth
{
    /// <summary>
    /// Classe principale de l'application
    /// </summary>
    public class main : System.Windows.Forms.Form
    {
        #region Attributes

        /// <summary>
        /// Timer permettant de réactualiser l'heure affichait dans la barre d'état
        /// </summary>
        private System.Windows.Forms.Timer timerHeure;
        
        /// <summary>
        /// Timer permettant d'afficher un message en cas d'utilisation non enregistrée
        /// </summary>
        private readonly System.Timers.Timer time_demo;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructeur de la classe main (fenêtre principale de l'application)
        /// </summary>
        public main()
        {
            try
            {
                // The handlers are subscribed before init() so that any load or API-change
                // notification raised during init() reaches this form. Otherwise the radio setup
                // and automatic start in those handlers would be missed.
                this.bluetesweb.eventHandler_changeStatusProximity += new EventHandler(this.eventHandler_changeStatusProximity);
                this.bluetesweb.eventHandler_changeAPI += new System.EventHandler(this.eventHandler_changeAPI);
                this.bluetesweb.eventHandler_loadAPI += new EventHandler(eventHandler_loadAPI);

                // Les paramètres d'envoi sont chargés avant init() : le démarrage automatique s'y fait
                this.loadConfigBluetooth();

                // Appel de la fonction permettant de charger les paramètres de l'application
                this.bluetesweb.init();

                // Premier démarrage du produit, on doit choisir la langue
                if (ini.GetValue("setup", "language") == "")
                {
                    // Shown modally, so the constructor waits until a language is chosen. The file
                    // is then reloaded so loadConfigLanguage reads whatever the dialog stored.
                    new chg_langue().ShowDialog();
                    ini.Load("config.ini", true);
                }

                // Insertion du Piconet bluetooth du téléphone dans la configuration INI du produit
                if (string.IsNullOrEmpty(this.ini.GetValue("bluetooth", "piconet")))
                {
                    // radioname stays empty when there is no send radio or it returns no name. In
                    // that case nothing is written, and this check runs again at the next launch.
                    string radioname = "";
                    if (this.bluetesweb.wclProximitySender.SendRadio != null) this.bluetesweb.wclProximitySender.SendRadio.GetName(ref radioname);
                    if (!string.IsNullOrEmpty(radioname))
                    {
                        // The file is reloaded before the write so Save starts from its current
                        // contents. It is reloaded again after saving so later GetValue calls see
                        // the new piconet entry.
                        this.ini.Load("config.ini", false);
                        this.ini.SetValue("bluetooth", "piconet", radioname);
                        this.ini.Save();
                        this.ini.Load("config.ini", true);
                    }
                }

                // The UI culture must be set before InitializeComponent, because ApplyResources
                // picks localized texts and layouts by the current UI culture. Calling it
                // afterwards would build every control in the previous language.
                this.loadConfigLanguage();
                this.InitializeComponent();

                // Définit le répertoire des objets à envoyer
                this.bluetesweb.setObjectPath(Application.StartupPath + "\\data\\objets\\");

                // On affiche l'état de la proximité (le démarrage automatique a pu la lancer dans init())
                this.eventHandler_changeStatusProximity(this, EventArgs.Empty);

                // On affiche l'heure dans la barre d'état
                this.printHeure();
                // timerHeure exists only after InitializeComponent, and its interval is 60000 ms,
                // so the clock refreshes once a minute. printHeure is called first so the date is
                // not blank during that first minute.
                this.timerHeure.Start();

                // Appel de la fonction permettant de charger les paramètres de l'application
                this.loadConfigApplication();
                // loadConfigApplication touches objects created by InitializeComponent, so it must
                // stay after it. loadConfigBluetooth runs again to give the piconet name to the
                // radio that init() set up. Both rethrow, so a bad value aborts construction of the window.
                this.loadConfigBluetooth();

                // Affichage du panel pour la page d'acceuil
                this.panel_contenu.Controls.Add(new apropos());

                //Test si le logiciel est enregistré, dans le cas contraire on affiche un message bloquant au bout de 15 minutes
                if(!NetStubs.IntelliProtector.IsSoftwareRegistered()){
                    // 900000 ms is 15 × 60 × 1000. AutoReset is left at its default of true, so
                    // this fires every 15 minutes, not once. SynchronizingObject is the window, so
                    // Elapsed is raised on its thread like every other event of main. On
                    // registered copies time_demo stays null.
                    this.time_demo = new System.Timers.Timer(900000); //15 Minutes
                    this.time_demo.SynchronizingObject = this;
                    this.time_demo.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimedEvent);
                    this.time_demo.Enabled = true;
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.constructor {0} - Version {1}", e.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
                // The error is logged with the assembly version and then passed on, so a failed
                // setup never leaves a half-built window open.
                throw e;
            }
        }

        #endregion

        #region Events Handling

        /// <summary>
        /// Gestion de l'évènement périodique qui provoque un blocage logiciel 
        /// </summary>
        /// <param name="source">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // While sending is inactive this tick does nothing. While it is active, sending is
                // stopped before the question is asked. Yes restarts it; No leaves it stopped
                // until it is started elsewhere.
                if (this.bluetesweb.wclProximitySender.Active)
                {
                    // Arrêt de l'envoi de message
                    this.bluetesweb.wclProximitySender.Stop();

                    // Indique un message complémentaire
                    if (DialogResult.Yes == MessageBox.Show(this.resmgr.GetString("main_3") + "\r\n\r\n" + this.resmgr.GetString("main_4"), this.resmgr.GetString("main_5"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        this.bluetesweb.wclProximitySender.Start();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged only. The timer keeps running, so the next tick runs the same
                // check again.
                Log.ExceptionLoggerWithSmtp.Error("main.OnTimedEvent {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Fonction permettant de charger un panel dans la zone située au centre de la page principale
        /// </summary>
        /// <param name="uc">Panel à charger dans la zone centrale</param>
        public void gestPanel(UserControl uc)
        {
            // Only one page is shown at a time: the previous page is removed before the new one is
            // added.
            try
            {
                // Supprime tout les contrôles du panel
                this.panel_contenu.Controls.Clear();
                // On ajoute le UserControl au panel central
                this.panel_contenu.Controls.Add(uc);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.gestPanel {0} - Version {1}", e.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Evenement appelé lors de la fermeture de l'application
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void main_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //désactiver la proximité
                if (this.bluetesweb != null)
                {
                    // Shutdown order: sending is stopped first, then the authenticator is closed,
                    // and the Bluetooth API is unloaded last. Each step is skipped when its object
                    // is missing or already inactive.
                    if (this.bluetesweb.wclProximitySender != null && this.bluetesweb.wclProximitySender.Active)
                    {
                        this.bluetesweb.wclProximitySender.Stop();
                    }
                    
                    // On ferme l'autenticator s'il était actif
                    if (this.bluetesweb.wclProximitySender != null)
                    {
                        if (this.bluetesweb.wclAuthenticator.Active) this.bluetesweb.wclAuthenticator.Close(); 
                    }

                    // Décharge l'API Bluetooth
                    if (this.bluetesweb.wclAPI != null) this.bluetesweb.wclAPI.Unload();
                }
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.main_FormClosed {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Evenement permettant de réinterpréter la configuration (appelé suite a une sauvegarde des paramètres dans l'application)
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void eventHandler_changeSettingsBluetooth(object sender, EventArgs e)
        {
            // The file is reloaded first so loadConfigBluetooth reads the values just saved by the
            // settings page, not the copy loaded at startup.
            try
            {
                // On réinterprête la configuration fichier
                this.ini.Load("config.ini", true);

                // On interprête les informations
                this.loadConfigBluetooth();
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.eventHandler_changeSettingsBluetooth {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Evenement permettant de réinterpréter la configuration (appelé suite a une sauvegarde des paramètres dans l'application)
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void eventHandler_changeSettingsAppli(object sender, EventArgs e)
        {
            // Same reload-then-apply order as the Bluetooth handler, with language applied after
            // the module switches.
            try
            {
                // On réinterprête la configuration fichier
                this.ini.Load("config.ini", true);

                // On interprête les informations
                this.loadConfigApplication();
                // Changing the culture here only affects strings fetched afterwards, such as
                // status-bar texts from resmgr. Controls already localized by InitializeComponent
                // keep their current text.
                this.loadConfigLanguage();
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.eventHandler_changeSettingsAppli {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Evenement permettant de changer l'affichage de la proximité
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void eventHandler_changeStatusProximity(object sender, EventArgs e)
        {
            try
            {
                // main_1 is the active text and main_2 the inactive one. Raised from init() the
                // status bar does not exist yet; the constructor calls this again once it does.
                if (this.toolStripStatus_Activite == null) return;
                this.toolStripStatus_Activite.Text = this.bluetesweb.wclProximitySender.Active ? this.resmgr.GetString("main_1") : this.resmgr.GetString("main_2");
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.eventHandler_changeStatusProximity {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Evenement appelé lors d'un changement d'API : initialise la radio et démarre la proximité si demandé
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void eventHandler_changeAPI(object sender, EventArgs e)
        {
            // Runs the same steps as eventHandler_loadAPI; keep the two in step. For
            // automatic_start, only the exact value "0" disables starting. "1", "yes" or an empty
            // or missing value all start it.
            try
            {
                // On initialise la radio utilisée par défaut
                this.bluetesweb.init_radio();

                // Démarre la proximité ?
                if (this.ini.GetValue("setup", "automatic_start") != "0")
                {
                    // Démarre la proximité
                    if (this.bluetesweb.wclBluetoothRadios.Count > 0) this.bluetesweb.start();
                }
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.eventHandler_changeAPI {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Evenement appelé lors du chargement de l'API : initialise la radio et démarre la proximité si demandé
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void eventHandler_loadAPI(object sender, EventArgs e)
        {
            try
            {
                // On initialise la radio utilisée par défaut
                this.bluetesweb.init_radio();

                // Démarre la proximité ?
                if (this.ini.GetValue("setup", "automatic_start") != "0")
                {
                    // Démarre la proximité
                    if (this.bluetesweb.wclBluetoothRadios.Count > 0) this.bluetesweb.start();
                }
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.eventHandler_loadAPI {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Charge la configuration pour la partie Bluetooth
        /// </summary>
        private void loadConfigBluetooth()
        {
            // Runs at startup and again after every save from the Bluetooth settings page. A
            // piconet name edit is therefore pushed to the send radio right away, but only when a
            // send radio exists.
            try
            {
                // Charger les constantes pour les bluetooth
                this.bluetesweb.MaxConnection = Convert.ToInt32(this.ini.GetValue("bluetooth", "maxconnection"));
                // Convert.ToInt32 throws FormatException on an empty or non-numeric value; a null
                // value gives 0. The exception is logged and rethrown, so during startup it makes
                // the constructor fail.
                this.bluetesweb.SendDelay = Convert.ToInt32(this.ini.GetValue("bluetooth", "senddelay"));
                this.bluetesweb.SleepInterval = Convert.ToInt32(this.ini.GetValue("bluetooth", "sleepinterval"));
                this.bluetesweb.Timeout = Convert.ToInt32(this.ini.GetValue("bluetooth", "timeout"));
                this.bluetesweb.DiscoveryTimeout = Convert.ToInt32(this.ini.GetValue("bluetooth", "discoverytimeout"));
                this.bluetesweb.Pin = this.ini.GetValue("bluetooth", "pin");
                // Only the exact value "1" turns PIN security on.
                this.bluetesweb.Secure = this.ini.GetValue("bluetooth", "pinactive") == "1";

                // Maj du nom du piconet bluetooth si celui-ci est activé
                if (this.bluetesweb.wclProximitySender.SendRadio != null) this.bluetesweb.wclProximitySender.SendRadio.SetName(this.ini.GetValue("bluetooth", "piconet"));
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.loadConfigBluetooth {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Charge la configuration de l'application
        /// </summary>
        private void loadConfigApplication()
        {
            try
            {
                // Picture and label are enabled together because both raise the same Click
                // handler. Only the exact value "1" enables a module; "0", empty or any other text
                // disables it.
                this.pbAddFichier.Enabled = this.lblAddFichier.Enabled = this.ini.GetValue("module", "moduleFichier") == "1";
                this.pbAddImage.Enabled = this.lblAddImage.Enabled = this.ini.GetValue("module", "moduleImage") == "1";
                this.pbAddVideo.Enabled = this.lblAddVideo.Enabled = this.ini.GetValue("module", "moduleVideo") == "1";
                this.pbpAddMusic.Enabled = this.lblAddMusic.Enabled = this.ini.GetValue("module", "moduleMusic") == "1";
                this.pbAddVCard.Enabled = this.lblAddVCard.Enabled = this.ini.GetValue("module", "moduleVcard") == "1";
                this.pbAddVCal.Enabled = this.lblAddVCal.Enabled = this.ini.GetValue("module", "moduleVcal") == "1";
                this.pbAddGenImage.Enabled = this.lblAddGenImage.Enabled = this.ini.GetValue("module", "moduleCoupon") == "1";
                this.pbAddQRCode.Enabled = this.lblAddQRCode.Enabled = this.ini.GetValue("module", "moduleQRCode") == "1";
                
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.loadConfigApplication {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Charge la langue de l'application
        /// </summary>
        private void loadConfigLanguage()
        {
            try
            {
                //chargement des fichiers de langue
                if (this.ini.GetValue("setup", "language") == "french" && Thread.CurrentThread.CurrentUICulture != new CultureInfo("fr-FR"))
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                }
                else if (this.ini.GetValue("setup", "language") == "english" && Thread.CurrentThread.CurrentUICulture != new CultureInfo("en-US"))
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                }
                else if (this.ini.GetValue("setup", "language") == "spanish" && Thread.CurrentThread.CurrentUICulture != new CultureInfo("es-ES"))
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-ES");
                }
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.loadConfigLanguage {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
                throw ex;
            }
        }

        #endregion

        #region Timer Handling

        /// <summary>
        /// Evènement permettant d'actualiser l'heure indiquée
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void timerHeure_Tick(object sender, EventArgs e)
        {
            try
            {
                this.printHeure();
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.timerHeure_Tick {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Fonction permettant d'actualiser l'heure indiquée
        /// </summary>
        private void printHeure(){
            try
            {
                // ToShortDateString and ToShortTimeString use CurrentCulture, not
                // CurrentUICulture. loadConfigLanguage only sets the UI culture, so this format
                // follows the system settings, not the chosen language.
                this.toolStripStatus_Date.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.printHeure {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        #endregion

        #region Menu Events Handling

        /// <summary>
        /// Quitte l'application lors d'un click sur Quitter de la barre des menus
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing this form first raises FormClosed, so the Bluetooth shutdown in
            // main_FormClosed runs (under Mono, Application.Exit closes the forms without it).
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// Affiche la page "à propos" dans la zone centrale
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void aProposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            UserControl uc = new apropos();
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Affiche la page "nous contacter" dans la zone centrale
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void nousContacterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            UserControl uc = new contact();
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Affiche le site internet de l'éditeur dans une page web
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void siteInternetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This always launches iexplore.exe; a failure to start it is logged and otherwise
                // ignored.
                Process.Start("iexplore.exe", "http://www.editeur-proximite.example");
            }
            catch (Exception ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("main.siteInternetToolStripMenuItem_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        #endregion

        #region NavigationBand Handling

        /// <summary>
        /// Evenement permettant d'afficher ou d'administrer la zone Bluetooth
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbBluetooth_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            UserControl uc;

            // Radio non trouvée sur le device !
            if (this.bluetesweb.wclBluetoothRadios.Count == 0)
            {
                uc = new bluetooth_noradio();
            }
            else
            {
                // bluetesweb is passed by reference, so the page works on this form's instance and
                // can even replace the field itself.
                uc = new bluetooth_admin(ref this.bluetesweb);
            }

            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'afficher les logs Bluetooth
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbLogs_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            bluetooth_logs uc = new bluetooth_logs(ref this.bluetesweb);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'afficher la liste des messages promotionels actifs
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbCampActives_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            // true lists active promotional messages; false, in the handler below, lists the
            // inactive ones.
            list_actions uc = new list_actions(true);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'afficher la liste des messages promotionels inactifs
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbCampInactives_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            list_actions uc = new list_actions(false);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'ajouter ou de modifier un message promotionel de type Générateur d'image
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbAddGenImage_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            // The key passed here must match the [module] key read in loadConfigApplication.
            // Renaming one without the other unlinks the menu switch from the page it opens.
            gest_actions uc = new gest_actions(TypesCampagnes.typeCoupon, true);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'ajouter ou de modifier un message promotionel de type Image Bitmap/Gif/JPeg
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbAddImage_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            gest_actions uc = new gest_actions(TypesCampagnes.typeImage, true);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'ajouter ou de modifier un message promotionel de type Video
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbAddVideo_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            gest_actions uc = new gest_actions(TypesCampagnes.typeVideo, true);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'ajouter ou de modifier un message promotionel de type Musique
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbpAddMusic_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            gest_actions uc = new gest_actions(TypesCampagnes.typeMusic, true);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'ajouter ou de modifier un message promotionel de type V-Card
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbAddVCard_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            gest_actions uc = new gest_actions(TypesCampagnes.typeVcard, true);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'ajouter ou de modifier un message promotionel de type V-Cal
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbAddVCal_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            gest_actions uc = new gest_actions(TypesCampagnes.typeVcal, true);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'ajouter ou de modifier un message promotionel de type Fichier générique
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbAddFichier_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            gest_actions uc = new gest_actions(TypesCampagnes.typeFichier, true);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'ajouter ou de modifier un message promotionel de type QR Code
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbAddQRCode_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            gest_actions uc = new gest_actions(TypesCampagnes.typeQRCode, true);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'afficher la liste des mobiles autorisés ou en attente de validation
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbMobile_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            list_mobile uc = new list_mobile();
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'afficher la liste des mobiles blacklistés
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbMobileBlackliste_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            // true selects the blacklisted phones; the parameterless constructor lists authorised
            // or pending phones.
            list_mobile uc = new list_mobile(true);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'afficher le paneau d'administration de la configuration de l'application
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbSettAppli_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            settings_appli uc = new settings_appli();
            // Each click builds a new settings page, so the handler is attached to that new
            // instance every time.
            uc.eventHandler_changeSettingsAppli += new EventHandler(this.eventHandler_changeSettingsAppli);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }

        /// <summary>
        /// Evenement permettant d'afficher le paneau d'administration de la configuration bluetooth de l'application
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void pbSettBluetooth_Click(object sender, EventArgs e)
        {
            this.panel_contenu.Controls.Clear();
            settings_bluetooth uc = new settings_bluetooth(ref this.bluetesweb);
            // Saving on this page reloads config.ini and reapplies the Bluetooth values through
            // eventHandler_changeSettingsBluetooth.
            uc.eventHandler_changeSettingsBluetooth += new EventHandler(this.eventHandler_changeSettingsBluetooth);
            // On ajoute le UserControl au panel central
            this.panel_contenu.Controls.Add(uc);
        }
        #endregion

        #region Code généré par le concepteur Windows Form

        /// <summary>
        /// Libération des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the rest is handled by the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
            this.naviBand2 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.pbAddFichier = new System.Windows.Forms.PictureBox();
            this.pbAddGenImage = new System.Windows.Forms.PictureBox();
            this.pbAddImage = new System.Windows.Forms.PictureBox();
            this.pbAddQRCode = new System.Windows.Forms.PictureBox();
            this.pbAddVCal = new System.Windows.Forms.PictureBox();
            this.pbAddVCard = new System.Windows.Forms.PictureBox();
            this.pbAddVideo = new System.Windows.Forms.PictureBox();
            this.pbpAddMusic = new System.Windows.Forms.PictureBox();
            this.pbCampActives = new System.Windows.Forms.PictureBox();
            this.pbCampInactives = new System.Windows.Forms.PictureBox();
            this.lblAddFichier = new System.Windows.Forms.Label();
            this.lblAddGenImage = new System.Windows.Forms.Label();
            this.lblAddImage = new System.Windows.Forms.Label();
            this.lblAddQRCode = new System.Windows.Forms.Label();
            this.lblAddVCal = new System.Windows.Forms.Label();
            this.lblAddVCard = new System.Windows.Forms.Label();
            this.lblAddVideo = new System.Windows.Forms.Label();
            this.lblAddMusic = new System.Windows.Forms.Label();
            this.lblCampActives = new System.Windows.Forms.Label();
            this.lblCampInactives = new System.Windows.Forms.Label();
            this.naviBand4 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.pbSettAppli = new System.Windows.Forms.PictureBox();
            this.pbSettBluetooth = new System.Windows.Forms.PictureBox();
            this.lblSettAppli = new System.Windows.Forms.Label();
            this.lblSettBluetooth = new System.Windows.Forms.Label();
            this.naviBand3 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.pbMobile = new System.Windows.Forms.PictureBox();
            this.pbMobileBlackliste = new System.Windows.Forms.PictureBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.lblMobileBlackliste = new System.Windows.Forms.Label();
            this.naviBand1 = new Guifreaks.NavigationBar.NaviBand(this.components);
            this.pbLogs = new System.Windows.Forms.PictureBox();
            this.pbBluetooth = new System.Windows.Forms.PictureBox();
            this.lblLogs = new System.Windows.Forms.Label();
            this.lblBluetooth = new System.Windows.Forms.Label();
            this.panel_contenu = new System.Windows.Forms.Panel();
            this.naviBar1 = new Guifreaks.NavigationBar.NaviBar(this.components);
            this.visualStyler1 = new SkinSoft.VisualStyler.VisualStyler(this.components);
            this.statusStrip_bottom = new System.Windows.Forms.StatusStrip();
            this.toolStripStatus_Activite = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatus_Date = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip_top = new System.Windows.Forms.MenuStrip();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aProposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nousContacterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.siteInternetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asdasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerHeure = new System.Windows.Forms.Timer(this.components);
            this.sssToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asdasdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.naviBand2.ClientArea.SuspendLayout();
            this.naviBand2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddFichier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddGenImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddQRCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddVCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddVCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbpAddMusic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCampActives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCampInactives)).BeginInit();
            this.naviBand4.ClientArea.SuspendLayout();
            this.naviBand4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSettAppli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSettBluetooth)).BeginInit();
            this.naviBand3.ClientArea.SuspendLayout();
            this.naviBand3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMobileBlackliste)).BeginInit();
            this.naviBand1.ClientArea.SuspendLayout();
            this.naviBand1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBluetooth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.naviBar1)).BeginInit();
            this.naviBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visualStyler1)).BeginInit();
            this.statusStrip_bottom.SuspendLayout();
            this.menuStrip_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // naviBand2
            // 
            // 
            // naviBand2.ClientArea
            // 
            this.naviBand2.ClientArea.Controls.Add(this.pbAddFichier);
            this.naviBand2.ClientArea.Controls.Add(this.pbAddGenImage);
            this.naviBand2.ClientArea.Controls.Add(this.pbAddImage);
            this.naviBand2.ClientArea.Controls.Add(this.pbAddQRCode);
            this.naviBand2.ClientArea.Controls.Add(this.pbAddVCal);
            this.naviBand2.ClientArea.Controls.Add(this.pbAddVCard);
            this.naviBand2.ClientArea.Controls.Add(this.pbAddVideo);
            this.naviBand2.ClientArea.Controls.Add(this.pbpAddMusic);
            this.naviBand2.ClientArea.Controls.Add(this.pbCampActives);
            this.naviBand2.ClientArea.Controls.Add(this.pbCampInactives);
            this.naviBand2.ClientArea.Controls.Add(this.lblAddFichier);
            this.naviBand2.ClientArea.Controls.Add(this.lblAddGenImage);
            this.naviBand2.ClientArea.Controls.Add(this.lblAddImage);
            this.naviBand2.ClientArea.Controls.Add(this.lblAddQRCode);
            this.naviBand2.ClientArea.Controls.Add(this.lblAddVCal);
            this.naviBand2.ClientArea.Controls.Add(this.lblAddVCard);
            this.naviBand2.ClientArea.Controls.Add(this.lblAddVideo);
            this.naviBand2.ClientArea.Controls.Add(this.lblAddMusic);
            this.naviBand2.ClientArea.Controls.Add(this.lblCampActives);
            this.naviBand2.ClientArea.Controls.Add(this.lblCampInactives);
            resources.ApplyResources(this.naviBand2.ClientArea, "naviBand2.ClientArea");
            this.naviBand2.ClientArea.Name = "ClientArea";
            this.naviBand2.LargeImage = global::bluetooth.Properties.Resources.campagne_large;
            this.naviBand2.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Black;
            resources.ApplyResources(this.naviBand2, "naviBand2");
            this.naviBand2.Name = "naviBand2";
            this.naviBand2.SmallImage = global::bluetooth.Properties.Resources.campagne_small;
            // 
            // pbAddFichier
            // 
            this.pbAddFichier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAddFichier.Image = global::bluetooth.Properties.Resources.add_file;
            resources.ApplyResources(this.pbAddFichier, "pbAddFichier");
            this.pbAddFichier.Name = "pbAddFichier";
            this.pbAddFichier.TabStop = false;
            this.pbAddFichier.Click += new System.EventHandler(this.pbAddFichier_Click);
            // 
            // pbAddGenImage
            // 
            this.pbAddGenImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAddGenImage.Image = global::bluetooth.Properties.Resources.add_contenu;
            resources.ApplyResources(this.pbAddGenImage, "pbAddGenImage");
            this.pbAddGenImage.Name = "pbAddGenImage";
            this.pbAddGenImage.TabStop = false;
            this.pbAddGenImage.Click += new System.EventHandler(this.pbAddGenImage_Click);
            // 
            // pbAddImage
            // 
            this.pbAddImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAddImage.Image = global::bluetooth.Properties.Resources.add_image;
            resources.ApplyResources(this.pbAddImage, "pbAddImage");
            this.pbAddImage.Name = "pbAddImage";
            this.pbAddImage.TabStop = false;
            this.pbAddImage.Click += new System.EventHandler(this.pbAddImage_Click);
            // 
            // pbAddQRCode
            // 
            this.pbAddQRCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAddQRCode.Image = global::bluetooth.Properties.Resources.add_barcode;
            resources.ApplyResources(this.pbAddQRCode, "pbAddQRCode");
            this.pbAddQRCode.Name = "pbAddQRCode";
            this.pbAddQRCode.TabStop = false;
            this.pbAddQRCode.Click += new System.EventHandler(this.pbAddQRCode_Click);
            // 
            // pbAddVCal
            // 
            this.pbAddVCal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAddVCal.Image = global::bluetooth.Properties.Resources.add_ical;
            resources.ApplyResources(this.pbAddVCal, "pbAddVCal");
            this.pbAddVCal.Name = "pbAddVCal";
            this.pbAddVCal.TabStop = false;
            this.pbAddVCal.Click += new System.EventHandler(this.pbAddVCal_Click);
            // 
            // pbAddVCard
            // 
            this.pbAddVCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAddVCard.Image = global::bluetooth.Properties.Resources.add_vcard;
            resources.ApplyResources(this.pbAddVCard, "pbAddVCard");
            this.pbAddVCard.Name = "pbAddVCard";
            this.pbAddVCard.TabStop = false;
            this.pbAddVCard.Click += new System.EventHandler(this.pbAddVCard_Click);
            // 
            // pbAddVideo
            // 
            this.pbAddVideo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAddVideo.Image = global::bluetooth.Properties.Resources.add_video;
            resources.ApplyResources(this.pbAddVideo, "pbAddVideo");
            this.pbAddVideo.Name = "pbAddVideo";
            this.pbAddVideo.TabStop = false;
            this.pbAddVideo.Click += new System.EventHandler(this.pbAddVideo_Click);
            // 
            // pbpAddMusic
            // 
            this.pbpAddMusic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbpAddMusic.Image = global::bluetooth.Properties.Resources.add_music;
            resources.ApplyResources(this.pbpAddMusic, "pbpAddMusic");
            this.pbpAddMusic.Name = "pbpAddMusic";
            this.pbpAddMusic.TabStop = false;
            this.pbpAddMusic.Click += new System.EventHandler(this.pbpAddMusic_Click);
            // 
            // pbCampActives
            // 
            this.pbCampActives.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCampActives.Image = global::bluetooth.Properties.Resources.campagnes;
            resources.ApplyResources(this.pbCampActives, "pbCampActives");
            this.pbCampActives.Name = "pbCampActives";
            this.pbCampActives.TabStop = false;
            this.pbCampActives.Click += new System.EventHandler(this.pbCampActives_Click);
            // 
            // pbCampInactives
            // 
            this.pbCampInactives.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCampInactives.Image = global::bluetooth.Properties.Resources.campagnes_blackliste;
            resources.ApplyResources(this.pbCampInactives, "pbCampInactives");
            this.pbCampInactives.Name = "pbCampInactives";
            this.pbCampInactives.TabStop = false;
            this.pbCampInactives.Click += new System.EventHandler(this.pbCampInactives_Click);
            // 
            // lblAddFichier
            // 
            resources.ApplyResources(this.lblAddFichier, "lblAddFichier");
            this.lblAddFichier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddFichier.Name = "lblAddFichier";
            this.lblAddFichier.Click += new System.EventHandler(this.pbAddFichier_Click);
            // 
            // lblAddGenImage
            // 
            resources.ApplyResources(this.lblAddGenImage, "lblAddGenImage");
            this.lblAddGenImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddGenImage.Name = "lblAddGenImage";
            this.lblAddGenImage.Click += new System.EventHandler(this.pbAddGenImage_Click);
            // 
            // lblAddImage
            // 
            resources.ApplyResources(this.lblAddImage, "lblAddImage");
            this.lblAddImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddImage.Name = "lblAddImage";
            this.lblAddImage.Click += new System.EventHandler(this.pbAddImage_Click);
            // 
            // lblAddQRCode
            // 
            resources.ApplyResources(this.lblAddQRCode, "lblAddQRCode");
            this.lblAddQRCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddQRCode.Name = "lblAddQRCode";
            this.lblAddQRCode.Click += new System.EventHandler(this.pbAddQRCode_Click);
            // 
            // lblAddVCal
            // 
            resources.ApplyResources(this.lblAddVCal, "lblAddVCal");
            this.lblAddVCal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddVCal.Name = "lblAddVCal";
            this.lblAddVCal.Click += new System.EventHandler(this.pbAddVCal_Click);
            // 
            // lblAddVCard
            // 
            resources.ApplyResources(this.lblAddVCard, "lblAddVCard");
            this.lblAddVCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddVCard.Name = "lblAddVCard";
            this.lblAddVCard.Click += new System.EventHandler(this.pbAddVCard_Click);
            // 
            // lblAddVideo
            // 
            resources.ApplyResources(this.lblAddVideo, "lblAddVideo");
            this.lblAddVideo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddVideo.Name = "lblAddVideo";
            this.lblAddVideo.Click += new System.EventHandler(this.pbAddVideo_Click);
            // 
            // lblAddMusic
            // 
            resources.ApplyResources(this.lblAddMusic, "lblAddMusic");
            this.lblAddMusic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddMusic.Name = "lblAddMusic";
            this.lblAddMusic.Click += new System.EventHandler(this.pbpAddMusic_Click);
            // 
            // lblCampActives
            // 
            resources.ApplyResources(this.lblCampActives, "lblCampActives");
            this.lblCampActives.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCampActives.Name = "lblCampActives";
            this.lblCampActives.Click += new System.EventHandler(this.pbCampActives_Click);
            // 
            // lblCampInactives
            // 
            resources.ApplyResources(this.lblCampInactives, "lblCampInactives");
            this.lblCampInactives.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCampInactives.Name = "lblCampInactives";
            this.lblCampInactives.Click += new System.EventHandler(this.pbCampInactives_Click);
            // 
            // naviBand4
            // 
            // 
            // naviBand4.ClientArea
            // 
            this.naviBand4.ClientArea.Controls.Add(this.pbSettAppli);
            this.naviBand4.ClientArea.Controls.Add(this.pbSettBluetooth);
            this.naviBand4.ClientArea.Controls.Add(this.lblSettAppli);
            this.naviBand4.ClientArea.Controls.Add(this.lblSettBluetooth);
            resources.ApplyResources(this.naviBand4.ClientArea, "naviBand4.ClientArea");
            this.naviBand4.ClientArea.Name = "ClientArea";
            this.naviBand4.LargeImage = global::bluetooth.Properties.Resources.setting_large;
            this.naviBand4.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Black;
            resources.ApplyResources(this.naviBand4, "naviBand4");
            this.naviBand4.Name = "naviBand4";
            this.naviBand4.SmallImage = global::bluetooth.Properties.Resources.setting_small;
            // 
            // pbSettAppli
            // 
            this.pbSettAppli.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSettAppli.Image = global::bluetooth.Properties.Resources.setting_application;
            resources.ApplyResources(this.pbSettAppli, "pbSettAppli");
            this.pbSettAppli.Name = "pbSettAppli";
            this.pbSettAppli.TabStop = false;
            this.pbSettAppli.Click += new System.EventHandler(this.pbSettAppli_Click);
            // 
            // pbSettBluetooth
            // 
            this.pbSettBluetooth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSettBluetooth.Image = global::bluetooth.Properties.Resources.setting_bluetooth;
            resources.ApplyResources(this.pbSettBluetooth, "pbSettBluetooth");
            this.pbSettBluetooth.Name = "pbSettBluetooth";
            this.pbSettBluetooth.TabStop = false;
            this.pbSettBluetooth.Click += new System.EventHandler(this.pbSettBluetooth_Click);
            // 
            // lblSettAppli
            // 
            resources.ApplyResources(this.lblSettAppli, "lblSettAppli");
            this.lblSettAppli.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSettAppli.Name = "lblSettAppli";
            this.lblSettAppli.Click += new System.EventHandler(this.pbSettAppli_Click);
            // 
            // lblSettBluetooth
            // 
            resources.ApplyResources(this.lblSettBluetooth, "lblSettBluetooth");
            this.lblSettBluetooth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSettBluetooth.Name = "lblSettBluetooth";
            this.lblSettBluetooth.Click += new System.EventHandler(this.pbSettBluetooth_Click);
            // 
            // naviBand3
            // 
            // 
            // naviBand3.ClientArea
            // 
            this.naviBand3.ClientArea.Controls.Add(this.pbMobile);
            this.naviBand3.ClientArea.Controls.Add(this.pbMobileBlackliste);
            this.naviBand3.ClientArea.Controls.Add(this.lblMobile);
            this.naviBand3.ClientArea.Controls.Add(this.lblMobileBlackliste);
            resources.ApplyResources(this.naviBand3.ClientArea, "naviBand3.ClientArea");
            this.naviBand3.ClientArea.Name = "ClientArea";
            this.naviBand3.LargeImage = global::bluetooth.Properties.Resources.mobile_large;
            this.naviBand3.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Black;
            resources.ApplyResources(this.naviBand3, "naviBand3");
            this.naviBand3.Name = "naviBand3";
            this.naviBand3.SmallImage = global::bluetooth.Properties.Resources.mobile_small;
            // 
            // pbMobile
            // 
            this.pbMobile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMobile.Image = global::bluetooth.Properties.Resources.mobile;
            resources.ApplyResources(this.pbMobile, "pbMobile");
            this.pbMobile.Name = "pbMobile";
            this.pbMobile.TabStop = false;
            this.pbMobile.Click += new System.EventHandler(this.pbMobile_Click);
            // 
            // pbMobileBlackliste
            // 
            this.pbMobileBlackliste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMobileBlackliste.Image = global::bluetooth.Properties.Resources.mobile_blacklist;
            resources.ApplyResources(this.pbMobileBlackliste, "pbMobileBlackliste");
            this.pbMobileBlackliste.Name = "pbMobileBlackliste";
            this.pbMobileBlackliste.TabStop = false;
            this.pbMobileBlackliste.Click += new System.EventHandler(this.pbMobileBlackliste_Click);
            // 
            // lblMobile
            // 
            resources.ApplyResources(this.lblMobile, "lblMobile");
            this.lblMobile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Click += new System.EventHandler(this.pbMobile_Click);
            // 
            // lblMobileBlackliste
            // 
            resources.ApplyResources(this.lblMobileBlackliste, "lblMobileBlackliste");
            this.lblMobileBlackliste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMobileBlackliste.Name = "lblMobileBlackliste";
            this.lblMobileBlackliste.Click += new System.EventHandler(this.pbMobileBlackliste_Click);
            // 
            // naviBand1
            // 
            // 
            // naviBand1.ClientArea
            // 
            this.naviBand1.ClientArea.Controls.Add(this.pbLogs);
            this.naviBand1.ClientArea.Controls.Add(this.pbBluetooth);
            this.naviBand1.ClientArea.Controls.Add(this.lblLogs);
            this.naviBand1.ClientArea.Controls.Add(this.lblBluetooth);
            resources.ApplyResources(this.naviBand1.ClientArea, "naviBand1.ClientArea");
            this.naviBand1.ClientArea.Name = "ClientArea";
            this.naviBand1.LargeImage = global::bluetooth.Properties.Resources.bluetooth_large;
            this.naviBand1.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Black;
            resources.ApplyResources(this.naviBand1, "naviBand1");
            this.naviBand1.Name = "naviBand1";
            this.naviBand1.SmallImage = global::bluetooth.Properties.Resources.bluetooth_small;
            // 
            // pbLogs
            // 
            this.pbLogs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLogs.Image = global::bluetooth.Properties.Resources.logs;
            resources.ApplyResources(this.pbLogs, "pbLogs");
            this.pbLogs.Name = "pbLogs";
            this.pbLogs.TabStop = false;
            this.pbLogs.Click += new System.EventHandler(this.pbLogs_Click);
            // 
            // pbBluetooth
            // 
            this.pbBluetooth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBluetooth.Image = global::bluetooth.Properties.Resources.bluetooth;
            resources.ApplyResources(this.pbBluetooth, "pbBluetooth");
            this.pbBluetooth.Name = "pbBluetooth";
            this.pbBluetooth.TabStop = false;
            this.pbBluetooth.Click += new System.EventHandler(this.pbBluetooth_Click);
            // 
            // lblLogs
            // 
            resources.ApplyResources(this.lblLogs, "lblLogs");
            this.lblLogs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLogs.Name = "lblLogs";
            this.lblLogs.Click += new System.EventHandler(this.pbLogs_Click);
            // 
            // lblBluetooth
            // 
            resources.ApplyResources(this.lblBluetooth, "lblBluetooth");
            this.lblBluetooth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBluetooth.Name = "lblBluetooth";
            this.lblBluetooth.Click += new System.EventHandler(this.pbBluetooth_Click);
            // 
            // panel_contenu
            // 
            resources.ApplyResources(this.panel_contenu, "panel_contenu");
            this.panel_contenu.Name = "panel_contenu";
            // 
            // naviBar1
            // 
            this.naviBar1.ActiveBand = this.naviBand1;
            this.naviBar1.ButtonHeight = 30;
            this.naviBar1.Controls.Add(this.naviBand1);
            this.naviBar1.Controls.Add(this.naviBand3);
            this.naviBar1.Controls.Add(this.naviBand4);
            this.naviBar1.Controls.Add(this.naviBand2);
            resources.ApplyResources(this.naviBar1, "naviBar1");
            this.naviBar1.LayoutStyle = Guifreaks.NavigationBar.NaviLayoutStyle.Office2007Black;
            this.naviBar1.Name = "naviBar1";
            // 
            // visualStyler1
            // 
            this.visualStyler1.License = ((SkinSoft.VisualStyler.Licensing.VisualStylerLicense)(resources.GetObject("visualStyler1.License")));
            this.visualStyler1.LoadVisualStyle(null, "Office2007 (Black).vssf");
            // 
            // statusStrip_bottom
            // 
            this.statusStrip_bottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatus_Activite,
            this.toolStripStatus_Date});
            resources.ApplyResources(this.statusStrip_bottom, "statusStrip_bottom");
            this.statusStrip_bottom.Name = "statusStrip_bottom";
            // 
            // toolStripStatus_Activite
            // 
            this.toolStripStatus_Activite.Image = global::bluetooth.Properties.Resources.bluetooth;
            this.toolStripStatus_Activite.Name = "toolStripStatus_Activite";
            resources.ApplyResources(this.toolStripStatus_Activite, "toolStripStatus_Activite");
            // 
            // toolStripStatus_Date
            // 
            this.toolStripStatus_Date.Image = global::bluetooth.Properties.Resources.clock;
            this.toolStripStatus_Date.Margin = new System.Windows.Forms.Padding(650, 3, 0, 2);
            this.toolStripStatus_Date.Name = "toolStripStatus_Date";
            resources.ApplyResources(this.toolStripStatus_Date, "toolStripStatus_Date");
            // 
            // menuStrip_top
            // 
            this.menuStrip_top.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip_top, "menuStrip_top");
            this.menuStrip_top.Name = "menuStrip_top";
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quitterToolStripMenuItem});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            resources.ApplyResources(this.fichierToolStripMenuItem, "fichierToolStripMenuItem");
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            resources.ApplyResources(this.quitterToolStripMenuItem, "quitterToolStripMenuItem");
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aProposToolStripMenuItem,
            this.nousContacterToolStripMenuItem,
            this.siteInternetToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aProposToolStripMenuItem
            // 
            this.aProposToolStripMenuItem.Name = "aProposToolStripMenuItem";
            resources.ApplyResources(this.aProposToolStripMenuItem, "aProposToolStripMenuItem");
            this.aProposToolStripMenuItem.Click += new System.EventHandler(this.aProposToolStripMenuItem_Click);
            // 
            // nousContacterToolStripMenuItem
            // 
            this.nousContacterToolStripMenuItem.Name = "nousContacterToolStripMenuItem";
            resources.ApplyResources(this.nousContacterToolStripMenuItem, "nousContacterToolStripMenuItem");
            this.nousContacterToolStripMenuItem.Click += new System.EventHandler(this.nousContacterToolStripMenuItem_Click);
            // 
            // siteInternetToolStripMenuItem
            // 
            this.siteInternetToolStripMenuItem.Name = "siteInternetToolStripMenuItem";
            resources.ApplyResources(this.siteInternetToolStripMenuItem, "siteInternetToolStripMenuItem");
            this.siteInternetToolStripMenuItem.Click += new System.EventHandler(this.siteInternetToolStripMenuItem_Click);
            // 
            // asdasToolStripMenuItem
            // 
            this.asdasToolStripMenuItem.Name = "asdasToolStripMenuItem";
            resources.ApplyResources(this.asdasToolStripMenuItem, "asdasToolStripMenuItem");
            // 
            // timerHeure
            // 
            this.timerHeure.Interval = 60000;
            this.timerHeure.Tick += new System.EventHandler(this.timerHeure_Tick);
            // 
            // sssToolStripMenuItem
            // 
            this.sssToolStripMenuItem.Name = "sssToolStripMenuItem";
            resources.ApplyResources(this.sssToolStripMenuItem, "sssToolStripMenuItem");
            // 
            // asdasdToolStripMenuItem
            // 
            this.asdasdToolStripMenuItem.Name = "asdasdToolStripMenuItem";
            resources.ApplyResources(this.asdasdToolStripMenuItem, "asdasdToolStripMenuItem");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_contenu);
            this.Controls.Add(this.naviBar1);
            this.Controls.Add(this.menuStrip_top);
            this.Controls.Add(this.statusStrip_bottom);
            this.MaximizeBox = false;
            this.Name = "main";
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.main_FormClosed);
            this.naviBand2.ClientArea.ResumeLayout(false);
            this.naviBand2.ClientArea.PerformLayout();
            this.naviBand2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAddFichier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddGenImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddQRCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddVCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddVCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbpAddMusic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCampActives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCampInactives)).EndInit();
            this.naviBand4.ClientArea.ResumeLayout(false);
            this.naviBand4.ClientArea.PerformLayout();
            this.naviBand4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSettAppli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSettBluetooth)).EndInit();
            this.naviBand3.ClientArea.ResumeLayout(false);
            this.naviBand3.ClientArea.PerformLayout();
            this.naviBand3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMobileBlackliste)).EndInit();
            this.naviBand1.ClientArea.ResumeLayout(false);
            this.naviBand1.ClientArea.PerformLayout();
            this.naviBand1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBluetooth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.naviBar1)).EndInit();
            this.naviBar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visualStyler1)).EndInit();
            this.statusStrip_bottom.ResumeLayout(false);
            this.statusStrip_bottom.PerformLayout();
            this.menuStrip_top.ResumeLayout(false);
            this.menuStrip_top.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }

        //Liste les composants
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The single host for every page opened from the menu and the navigation bands.
        /// </summary>
        private System.Windows.Forms.Panel panel_contenu;
        
        //Composants de la barre des menus
        private SkinSoft.VisualStyler.VisualStyler visualStyler1;
        private System.Windows.Forms.StatusStrip statusStrip_bottom;
        private System.Windows.Forms.MenuStrip menuStrip_top;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aProposToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nousContacterToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus_Activite;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus_Date;
        private System.Windows.Forms.ToolStripMenuItem siteInternetToolStripMenuItem;
        
        // Autres composants 
        private NaviBar naviBar1;
        private NaviBand naviBand1;
        private NaviBand naviBand2;
        private NaviBand naviBand3;
        private NaviBand naviBand4;

        private System.Windows.Forms.Label lblAddVCard;
        private System.Windows.Forms.PictureBox pbAddVCard;
        private System.Windows.Forms.Label lblAddMusic;
        private System.Windows.Forms.PictureBox pbpAddMusic;
        private System.Windows.Forms.Label lblAddVideo;
        private System.Windows.Forms.PictureBox pbAddVideo;
        private System.Windows.Forms.Label lblAddImage;
        private System.Windows.Forms.PictureBox pbAddImage;
        private System.Windows.Forms.Label lblAddGenImage;
        private System.Windows.Forms.PictureBox pbAddGenImage;
        private System.Windows.Forms.Label lblCampInactives;
        private System.Windows.Forms.PictureBox pbCampInactives;
        private System.Windows.Forms.Label lblCampActives;
        private System.Windows.Forms.PictureBox pbCampActives;
        private System.Windows.Forms.Label lblAddQRCode;
        private System.Windows.Forms.PictureBox pbAddQRCode;
        private System.Windows.Forms.Label lblAddFichier;
        private System.Windows.Forms.PictureBox pbAddFichier;
        private System.Windows.Forms.Label lblAddVCal;
        private System.Windows.Forms.PictureBox pbAddVCal;
        private System.Windows.Forms.Label lblLogs;
        private System.Windows.Forms.PictureBox pbLogs;
        private System.Windows.Forms.Label lblBluetooth;
        private System.Windows.Forms.PictureBox pbBluetooth;
        private System.Windows.Forms.Label lblMobileBlackliste;
        private System.Windows.Forms.PictureBox pbMobileBlackliste;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.PictureBox pbMobile;
        private System.Windows.Forms.Label lblSettBluetooth;
        private System.Windows.Forms.PictureBox pbSettBluetooth;
        private System.Windows.Forms.Label lblSettAppli;
        private System.Windows.Forms.PictureBox pbSettAppli;
        private System.Windows.Forms.ToolStripMenuItem sssToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem asdasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem asdasdToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        /// <summary>
        /// Field initializers run before the constructor body, so ini, resmgr and bluetesweb
        /// already exist when the constructor subscribes to events and reads the language.
        /// </summary>
        private readonly IniFile ini = new IniFile("config.ini", true);
        /// <summary>
        /// Each GetString call resolves against the UI culture current at call time, so texts
        /// fetched after a language change come out in the new language.
        /// </summary>
        private readonly ResourceManager resmgr = new ResourceManager("bluetooth.global", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Not readonly because pages receive it by ref, which a readonly field cannot be passed
        /// as.
        /// </summary>
        private bluetooth_wcl bluetesweb = new bluetooth_wcl();
        #endregion
    }
}
