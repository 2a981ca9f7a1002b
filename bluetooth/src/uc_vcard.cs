using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using DalBalBluetoothAppl.Objet;
using static DalBalBluetoothAppl.Log;

namespace bluetooth
{
    /// <summary>
    /// Editeur du contenu d'une campagne vCard : les champs de vCard, écrits dans data\objets par
    /// vCard.genVCard (nouvelle campagne) ou vCard.updateVCard (campagne existante).
    /// </summary>
    public partial class uc_vcard : UserControl
    {
        #region Variables

        objCampagnes campagne;

        public List<string> lis_erreur = new List<string>();

        #endregion

        #region Control

        public uc_vcard()
        {
            InitializeComponent();
            lblAncienFichier.Visible = false;
            labelAncien.Visible = false;
        }

        public uc_vcard(objCampagnes camp)
        {
            InitializeComponent();
            campagne = camp;
            putForm();
        }

        #endregion

        #region Métier

        /// <summary>
        /// Ecrit le fichier .vcf dans data\objets et renvoie son nom seul. Pour une campagne
        /// existante, l'ancien fichier est remplacé.
        /// </summary>
        public string GetFile()
        {
            vCard carte = new vCard(txtSociete.Text, txtNom.Text, txtPrenom.Text, txtTelephone.Text, txtMobile.Text, txtEmail.Text, txtInternet.Text, txtAdresse.Text, txtCasePostale.Text, txtNpa.Text, txtVille.Text, txtPays.Text);

            if (this.campagne != null)
            {
                // updateVCard attend le chemin complet de l'ancien fichier.
                return carte.updateVCard(Application.StartupPath + "\\data\\objets\\" + campagne.Objet, Application.StartupPath);
            }

            return carte.genVCard(Application.StartupPath);
        }

        /// <summary>
        /// Affiche le fichier actuel de la campagne et relit ses champs avec vCard.readVCard.
        /// </summary>
        public void putForm()
        {
            lblAncienFichier.Text = this.campagne.Objet;
            lblAncienFichier.Visible = true;
            labelAncien.Visible = true;

            try
            {
                vCard carte = new vCard();
                carte.readVCard(this.campagne.Objet, Application.StartupPath);

                txtSociete.Text = carte.Societe;
                txtNom.Text = carte.Nom;
                txtPrenom.Text = carte.Prenom;
                txtTelephone.Text = carte.Telephone;
                txtMobile.Text = carte.Mobile;
                txtEmail.Text = carte.Email;
                txtInternet.Text = carte.Internet;
                txtAdresse.Text = carte.Adresse;
                txtCasePostale.Text = carte.Casepostale;
                txtNpa.Text = carte.Npa;
                txtVille.Text = carte.Ville;
                txtPays.Text = carte.Pays;
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("uc_vcard.putForm {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
        }

        /// <summary>
        /// Aucun champ n'est obligatoire : vide lis_erreur et passe.
        /// </summary>
        public bool checkForm()
        {
            lis_erreur.Clear();
            return true;
        }

        #endregion
    }
}
