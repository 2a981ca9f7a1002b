using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using static DalBalBluetoothAppl.Log;

namespace bluetooth
{
    /// <summary>
    /// Page "nous contacter" : coordonnées de l'éditeur (son site internet)
    /// </summary>
    public partial class contact : UserControl
    {
        #region Constructor

        public contact()
        {
            InitializeComponent();
        }

        #endregion

        #region Events Handling

        /// <summary>
        /// Affiche le site internet de l'éditeur dans une page web
        /// </summary>
        /// <param name="sender">Object source de l'évènement</param>
        /// <param name="e">Object envoyé en paramètre avec des informations supplémentaires</param>
        private void linkLabel_Site_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Same browser and address as main's site-internet menu item.
                Process.Start("iexplore.exe", "http://www.editeur-proximite.example");
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("contact.linkLabel_Site_LinkClicked {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        #endregion
    }
}
