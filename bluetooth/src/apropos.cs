using System;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using static DalBalBluetoothAppl.Log;

namespace bluetooth
{
    /// <summary>
    /// Page "à propos" (page d'accueil) : nom et version du produit, logo et licence
    /// </summary>
    public partial class apropos : UserControl
    {
        #region Attributes

        private ResourceManager resmgr = new ResourceManager("bluetooth.global", Assembly.GetExecutingAssembly());

        #endregion

        #region Constructor

        public apropos()
        {
            InitializeComponent();
            try
            {
                // nom et version du produit, lus dans l'assembly du programme
                Assembly assembly = Assembly.GetExecutingAssembly();
                lblProduit.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
                lblVersion.Text = "Version " + assembly.GetName().Version.ToString();

                // la licence : le détail si le logiciel est enregistré, sinon l'avis de version d'évaluation
                if (NetStubs.IntelliProtector.IsSoftwareRegistered())
                {
                    panel_licence.Controls.Clear();
                    panel_licence.Controls.Add(new uc_licence());
                }
                else
                {
                    lblTrial_1.Text = resmgr.GetString("lic_trial_1");
                    lblTrial_2.Text = resmgr.GetString("lic_trial_2");
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("apropos.constructor {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        #endregion
    }
}
