using System;
using System.Windows.Forms;
using System.Reflection;
using DalBalBluetoothAppl;
using static DalBalBluetoothAppl.Log;

namespace bluetooth
{
    /// <summary>
    /// Fenêtre de choix de la langue, affichée par main au premier démarrage (langue non renseignée)
    /// </summary>
    public partial class chg_langue : Form
    {
        #region Attributes

        private IniFile ini = new IniFile("config.ini", true);

        #endregion

        #region Constructor

        public chg_langue()
        {
            InitializeComponent();
        }

        #endregion

        #region Events Handling

        /// <summary>
        /// Choix du français
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void btFrancais_Click(object sender, EventArgs e)
        {
            enregistrerLangue("french");
        }

        /// <summary>
        /// Choix de l'anglais
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void btAnglais_Click(object sender, EventArgs e)
        {
            enregistrerLangue("english");
        }

        /// <summary>
        /// Choix de l'espagnol
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void btEspagnol_Click(object sender, EventArgs e)
        {
            enregistrerLangue("spanish");
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Enregistre la langue choisie dans config.ini puis ferme la fenêtre
        /// </summary>
        /// <param name="strLangue">Langue telle que main.loadConfigLanguage la lit (french, english ou spanish)</param>
        private void enregistrerLangue(string strLangue)
        {
            try
            {
                ini.Load("config.ini", false);
                ini.SetValue("setup", "language", strLangue);
                ini.Save();
                ini.Load("config.ini", true);

                // main reloads config.ini once ShowDialog returns.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("chg_langue.enregistrerLangue {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        #endregion
    }
}
