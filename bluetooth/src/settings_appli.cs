/*
 * Lets the user edit the application settings kept in config.ini: which content modules are
 * enabled, which database file under data\bd is current, and the interface language. The
 * constructor loads the current values into the controls, and each button handler writes its own
 * keys back. Every write follows the same order: reload config.ini, set the keys, save, then
 * reload again. Only the module save and the language change raise
 * eventHandler_changeSettingsAppli. Database create, open and delete do not raise it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Resources;
using DalBalBluetoothAppl;
using static DalBalBluetoothAppl.Log;

namespace bluetooth
{
    public partial class settings_appli : UserControl
    {
        /// <summary>
        /// Shared by the constructor and every handler. The handlers reload it from disk before
        /// writing, so their saved keys are applied to the file's current contents.
        /// </summary>
        private IniFile ini = new IniFile("config.ini", true);
        /// <summary>
        /// Looks up the sett_app_erreur_* messages in the bluetooth.global resources of this
        /// assembly, so error text follows the resource culture.
        /// </summary>
        private ResourceManager resmgr = new ResourceManager("bluetooth.global", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Module flags are stored as "1" for enabled. Any other value, including a missing key,
        /// leaves the box unchecked.
        /// </summary>
        public settings_appli()
        {
            InitializeComponent();
            try
            {
                // les modules
                cbFichier.Checked = (ini.GetValue("module", "moduleFichier") == "1");
                cbImage.Checked = (ini.GetValue("module", "moduleImage") == "1");
                cbMusic.Checked = (ini.GetValue("module", "moduleMusic") == "1");
                cbVcal.Checked = (ini.GetValue("module", "moduleVcal") == "1");
                cbVcard.Checked = (ini.GetValue("module", "moduleVcard") == "1");
                cbVideo.Checked = (ini.GetValue("module", "moduleVideo") == "1");
                cbContenu.Checked = (ini.GetValue("module", "moduleCoupon") == "1");
                cbQRCode.Checked = (ini.GetValue("module", "moduleQRCode") == "1");
                // la langue
                if (ini.GetValue("setup", "language") == "french") { cbLangue.SelectedIndex = 0; }
                else if (ini.GetValue("setup", "language") == "english") { cbLangue.SelectedIndex = 1; }
                else if (ini.GetValue("setup", "language") == "spanish") { cbLangue.SelectedIndex = 2; }
                // le nom de la base de donnée
                lblBdActuelle.Text = ini.GetValue("setup", "bd");
                // Language is mapped to combo index 0, 1 or 2. An unrecognised value leaves the
                // combo with no selection. The database list is filled last, after the current
                // name is shown.
                loadDataBase();
            }
            catch (Exception ex)
            {
                // Unlike the click handlers, the constructor logs the error and then rethrows it,
                // so a failure here stops the control from being created.
                ExceptionLoggerWithSmtp.Error("settings_appli.constructor {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
                throw ex;
            }

        }

        /// <summary>
        /// Raised after the module flags are saved and after a language change. Not raised when a
        /// database is created, opened or deleted.
        /// </summary>
        public event EventHandler eventHandler_changeSettingsAppli;

        /// <summary>
        /// Writes all eight module flags in one pass, so every checkbox is saved, whether or not it
        /// changed.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                ini.Load("config.ini", false);
                ini.SetValue("module", "moduleFichier", cbFichier.Checked ? "1" : "0");
                ini.SetValue("module", "moduleImage", cbImage.Checked ? "1" : "0");
                ini.SetValue("module", "moduleMusic", cbMusic.Checked ? "1" : "0");
                ini.SetValue("module", "moduleVcal", cbVcal.Checked ? "1" : "0");
                ini.SetValue("module", "moduleVcard", cbVcard.Checked ? "1" : "0");
                ini.SetValue("module", "moduleVideo", cbVideo.Checked ? "1" : "0");
                ini.SetValue("module", "moduleCoupon", cbContenu.Checked ? "1" : "0");
                ini.SetValue("module", "moduleQRCode", cbQRCode.Checked ? "1" : "0");
                ini.Save();
                ini.Load("config.ini", true);
                // Raised only after Save, so listeners that read config.ini see the new flags.
                if (eventHandler_changeSettingsAppli != null) eventHandler_changeSettingsAppli(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("settings_appli.btSave_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

        }

        /// <summary>
        /// Creates a database by copying the db.setup template from the startup folder. For
        /// example, "shop" becomes data\bd\shop.db. It does not make the new database the current
        /// one.
        /// </summary>
        private void btBdCreer_Click(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(txtBdNouveau.Text))
                {
                    // An existing file of the same name is never overwritten. The user sees
                    // sett_app_erreur_4 instead.
                    if (!File.Exists(Application.StartupPath + @"\data\bd\" + txtBdNouveau.Text + ".db"))
                    {
                        File.Copy(Application.StartupPath + @"\db.setup", Application.StartupPath + @"\data\bd\" + txtBdNouveau.Text + ".db");
                        // Refreshes the combo so the new file can be opened straight away.
                        loadDataBase();
                    }
                    else
                    {
                        List<string> ligne = new List<string>();
                        ligne.Add(resmgr.GetString("sett_app_erreur_4"));
                        printMsg.printMessageErreurForm(ligne);
                    }
                }
                else
                {
                    // An empty name gives sett_app_erreur_1 and touches no file.
                    List<string> ligne = new List<string>();
                    ligne.Add(resmgr.GetString("sett_app_erreur_1"));
                    printMsg.printMessageErreurForm(ligne);
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("settings_appli.btBdCreer_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

        }

        /// <summary>
        /// Makes the selected file the current database. It stores the file name with its
        /// extension, for example "shop.db", because the combo lists names as loaded from disk.
        /// </summary>
        private void btBdOuvrir_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection (index -1), nothing is written and sett_app_erreur_2 is shown.
                if (cbBdExitant.SelectedIndex >= 0)
                {
                    ini.Load("config.ini", false);
                    ini.SetValue("setup", "bd", cbBdExitant.SelectedItem.ToString());
                    lblBdActuelle.Text = cbBdExitant.SelectedItem.ToString();

                    ini.Save();
                    ini.Load("config.ini", true);
                }
                else
                {
                    List<string> ligne = new List<string>();
                    ligne.Add(resmgr.GetString("sett_app_erreur_2"));
                    printMsg.printMessageErreurForm(ligne);
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("settings_appli.btBdOuvrir_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

        }
        #region loadBdd
        /// <summary>
        /// Rebuilds the combo from the file names in data\bd, skipping any file named db.setup.
        /// Errors here are only logged, so the constructor and the create handler carry on with a
        /// partial or empty list.
        /// </summary>
        private void loadDataBase()
        {
            try
            {
                cbBdExitant.Items.Clear();
                string[] bdd = Directory.GetFiles(Application.StartupPath + @"\data\bd\");
                foreach (string fichierBdd in bdd)
                {
                    FileInfo tmpfichier = new FileInfo(fichierBdd);
                    if (tmpfichier.Name != "db.setup") { cbBdExitant.Items.Add(tmpfichier.Name); }
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("settings_appli.loadDataBase {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }
        #endregion

        private void btBdDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses to delete when the list holds one entry or none, so at least one
                // database file is left.
                if (cbBdExitant.Items.Count <= 1)
                {
                    printMsg.printMessageErreur(resmgr.GetString("sett_app_erreur_3"));
                }
                else
                {
                    // The current database, as stored in config.ini, is never deleted. Selecting
                    // it does nothing and shows no message.
                    if (cbBdExitant.SelectedItem.ToString() != ini.GetValue("setup", "bd") && File.Exists(Application.StartupPath + @"\data\bd\" + cbBdExitant.SelectedItem))
                    {
                        File.Delete(Application.StartupPath + @"\data\bd\" + cbBdExitant.SelectedItem);
                        loadDataBase();
                        // After the list is rebuilt, the first remaining file becomes the current
                        // database. Both config.ini and the label are updated to match.
                        cbBdExitant.SelectedIndex = 0;
                        ini.Load("config.ini", false);
                        ini.SetValue("setup", "bd", cbBdExitant.SelectedItem.ToString());
                        lblBdActuelle.Text = cbBdExitant.SelectedItem.ToString();
                        ini.Save();
                        ini.Load("config.ini", false);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("settings_appli.btBdDel_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Maps the displayed language name to the value stored in config.ini and asks the user to
        /// restart, so the new language takes effect on the next launch.
        /// </summary>
        private void btChangeLangue_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbLangue.SelectedIndex >= 0)
                {
                    ini.Load("config.ini", false);
                    // Matches the item's display text. If the text is none of the three names, no
                    // language key is set, but the file is still saved and the event is still
                    // raised.
                    if (cbLangue.SelectedItem.ToString() == "Français")
                    {
                        ini.SetValue("setup", "language", "french");
                        printMsg.printMessageConfirmation("Veuillez relancer l'application.");
                    }
                    else if (cbLangue.SelectedItem.ToString() == "English")
                    {
                        ini.SetValue("setup", "language", "english");
                        printMsg.printMessageConfirmation("Please, reload application.");
                    }
                    else if (cbLangue.SelectedItem.ToString() == "Español")
                    {
                        ini.SetValue("setup", "language", "spanish");
                        printMsg.printMessageConfirmation("Por favor, reinicie la aplicación.");
                    }

                    ini.Save();
                    ini.Load("config.ini", true);
                    // Listeners are notified even though the new language only applies after a
                    // restart.
                    if (eventHandler_changeSettingsAppli != null) eventHandler_changeSettingsAppli(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("settings_appli.btChangeLangue_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }
    }
}
