using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using DalBalBluetoothAppl;
using static DalBalBluetoothAppl.Log;

namespace bluetooth
{
    /// <summary>
    /// Page de paramétrage de la partie Bluetooth : constantes d'envoi, code PIN, nom du piconet
    /// et démarrage automatique de la proximité
    /// </summary>
    public partial class settings_bluetooth : UserControl
    {
        #region Attributes

        /// <summary>
        /// Instance Bluetooth de la fenêtre principale (reçue par référence comme les autres pages Bluetooth)
        /// </summary>
        private readonly bluetooth_wcl bluetooth_wcl;
        private IniFile ini = new IniFile("config.ini", true);
        private ResourceManager resmgr = new ResourceManager("bluetooth.global", Assembly.GetExecutingAssembly());

        #endregion

        #region Constructor

        /// <summary>
        /// Constructeur : affiche les valeurs actuelles du fichier config.ini
        /// </summary>
        /// <param name="b">Instance Bluetooth de la fenêtre principale</param>
        public settings_bluetooth(ref bluetooth_wcl b)
        {
            InitializeComponent();
            try
            {
                this.bluetooth_wcl = b;

                // les constantes d'envoi, lues par main.loadConfigBluetooth
                txtMaxConnection.Text = ini.GetValue("bluetooth", "maxconnection");
                txtSendDelay.Text = ini.GetValue("bluetooth", "senddelay");
                txtSleepInterval.Text = ini.GetValue("bluetooth", "sleepinterval");
                txtTimeout.Text = ini.GetValue("bluetooth", "timeout");
                txtDiscoveryTimeout.Text = ini.GetValue("bluetooth", "discoverytimeout");
                // la sécurité : seule la valeur "1" active le code PIN
                txtPin.Text = ini.GetValue("bluetooth", "pin");
                cbPinActive.Checked = (ini.GetValue("bluetooth", "pinactive") == "1");
                // le nom du piconet
                txtPiconet.Text = ini.GetValue("bluetooth", "piconet");
                // le démarrage automatique : main ne le refuse que pour la valeur "0"
                cbAutomaticStart.Checked = (ini.GetValue("setup", "automatic_start") != "0");
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("settings_bluetooth.constructor {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Levé après un enregistrement accepté : main relit alors config.ini et l'applique à la radio
        /// </summary>
        public event EventHandler eventHandler_changeSettingsBluetooth;

        #endregion

        #region Events Handling

        /// <summary>
        /// Contrôle puis enregistre les paramètres Bluetooth dans config.ini
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void btEnregistrer_Click(object sender, EventArgs e)
        {
            try
            {
                // Every check runs, so the list shows all the refused values at once, in the order
                // of the messages.
                List<string> lis_erreur = new List<string>();
                controleOctet(txtMaxConnection.Text, "sett_blu_erreur_1", "sett_blu_erreur_2", lis_erreur);
                controleOctet(txtSendDelay.Text, "sett_blu_erreur_3", "sett_blu_erreur_4", lis_erreur);
                controleOctet(txtSleepInterval.Text, "sett_blu_erreur_5", "sett_blu_erreur_6", lis_erreur);
                controleOctet(txtTimeout.Text, "sett_blu_erreur_7", "sett_blu_erreur_8", lis_erreur);
                controleOctet(txtDiscoveryTimeout.Text, "sett_blu_erreur_9", "sett_blu_erreur_10", lis_erreur);

                // le code PIN : renseigné et composé uniquement de chiffres
                if (String.IsNullOrEmpty(txtPin.Text))
                {
                    lis_erreur.Add(resmgr.GetString("sett_blu_erreur_11"));
                }
                else if (!txtPin.Text.All(c => c >= '0' && c <= '9'))
                {
                    lis_erreur.Add(resmgr.GetString("sett_blu_erreur_12"));
                }

                // le nom du piconet
                if (String.IsNullOrEmpty(txtPiconet.Text))
                {
                    lis_erreur.Add(resmgr.GetString("sett_blu_erreur_13"));
                }

                // A refused save writes nothing and does not raise the event.
                if (lis_erreur.Count > 0)
                {
                    printMsg.printMessageErreurForm(lis_erreur);
                    return;
                }

                ini.Load("config.ini", false);
                ini.SetValue("bluetooth", "maxconnection", txtMaxConnection.Text);
                ini.SetValue("bluetooth", "senddelay", txtSendDelay.Text);
                ini.SetValue("bluetooth", "sleepinterval", txtSleepInterval.Text);
                ini.SetValue("bluetooth", "timeout", txtTimeout.Text);
                ini.SetValue("bluetooth", "discoverytimeout", txtDiscoveryTimeout.Text);
                ini.SetValue("bluetooth", "pin", txtPin.Text);
                ini.SetValue("bluetooth", "pinactive", cbPinActive.Checked ? "1" : "0");
                ini.SetValue("bluetooth", "piconet", txtPiconet.Text);
                ini.SetValue("setup", "automatic_start", cbAutomaticStart.Checked ? "1" : "0");
                ini.Save();
                ini.Load("config.ini", true);

                // Raised only when the save succeeded. On an exception, the error is only logged.
                if (eventHandler_changeSettingsBluetooth != null) eventHandler_changeSettingsBluetooth(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("settings_bluetooth.btEnregistrer_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Contrôle qu'une valeur est renseignée et qu'elle est un entier de 0 à 255 (main la convertit en octet)
        /// </summary>
        /// <param name="strValeur">Valeur saisie</param>
        /// <param name="strCleVide">Clé du message si la valeur n'est pas renseignée</param>
        /// <param name="strCleOctet">Clé du message si la valeur n'est pas un entier de 0 à 255</param>
        /// <param name="lis_erreur">Liste des erreurs à compléter</param>
        private void controleOctet(string strValeur, string strCleVide, string strCleOctet, List<string> lis_erreur)
        {
            byte octet;
            if (String.IsNullOrEmpty(strValeur))
            {
                lis_erreur.Add(resmgr.GetString(strCleVide));
            }
            else if (!byte.TryParse(strValeur, out octet))
            {
                lis_erreur.Add(resmgr.GetString(strCleOctet));
            }
        }

        #endregion
    }
}
