using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using DalBalBluetoothAppl.Objet;
using static DalBalBluetoothAppl.Log;

namespace bluetooth
{
    /// <summary>
    /// Editeur du contenu d'une campagne vCalendar : les champs de vCal, écrits dans data\objets
    /// par vCal.genVCal (nouvelle campagne) ou vCal.updateVCal (campagne existante).
    /// </summary>
    public partial class uc_vcal : UserControl
    {
        #region Variables

        objCampagnes campagne;

        public List<string> lis_erreur = new List<string>();
        readonly ResourceManager resmgr = new ResourceManager("bluetooth.global", Assembly.GetExecutingAssembly());

        #endregion

        #region Control

        public uc_vcal()
        {
            InitializeComponent();
            lblAncienFichier.Visible = false;
            labelAncien.Visible = false;
        }

        public uc_vcal(objCampagnes camp)
        {
            InitializeComponent();
            campagne = camp;
            putForm();
        }

        #endregion

        #region Métier

        /// <summary>
        /// Ecrit le fichier .vcs dans data\objets et renvoie son nom seul. Pour une campagne
        /// existante, l'ancien fichier est remplacé.
        /// </summary>
        public string GetFile()
        {
            vCal calendrier = new vCal(getDateHeure(dtpDateDebut, dtpHeureDebut), getDateHeure(dtpDateFin, dtpHeureFin), txtLieu.Text, txtObjet.Text, txtDescription.Text);

            if (this.campagne != null)
            {
                // updateVCal attend le chemin complet de l'ancien fichier.
                return calendrier.updateVCal(Application.StartupPath + "\\data\\objets\\" + campagne.Objet, Application.StartupPath);
            }

            return calendrier.genVCal(Application.StartupPath);
        }

        /// <summary>
        /// Affiche le fichier actuel de la campagne et relit ses champs avec vCal.readVCal.
        /// </summary>
        public void putForm()
        {
            lblAncienFichier.Text = this.campagne.Objet;
            lblAncienFichier.Visible = true;
            labelAncien.Visible = true;

            try
            {
                vCal calendrier = new vCal();
                calendrier.readVCal(this.campagne.Objet, Application.StartupPath);

                txtObjet.Text = calendrier.Objet;
                txtLieu.Text = calendrier.Lieu;
                txtDescription.Text = calendrier.Description;
                putDateHeure(calendrier.Debut, dtpDateDebut, dtpHeureDebut);
                putDateHeure(calendrier.Fin, dtpDateFin, dtpHeureFin);
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("uc_vcal.putForm {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
        }

        /// <summary>
        /// Vide lis_erreur à chaque appel ; l'objet, le début, la fin et le lieu sont obligatoires
        /// et la fin ne peut précéder le début.
        /// </summary>
        public bool checkForm()
        {
            lis_erreur.Clear();

            if (string.IsNullOrEmpty(txtObjet.Text))
                lis_erreur.Add(resmgr.GetString("uc_vcal_1"));

            // Une case décochée : la date ou l'heure n'est pas saisie.
            if (!dtpDateDebut.Checked)
                lis_erreur.Add(resmgr.GetString("uc_vcal_2"));

            if (!dtpHeureDebut.Checked)
                lis_erreur.Add(resmgr.GetString("uc_vcal_3"));

            if (!dtpDateFin.Checked)
                lis_erreur.Add(resmgr.GetString("uc_vcal_4"));

            if (!dtpHeureFin.Checked)
                lis_erreur.Add(resmgr.GetString("uc_vcal_5"));

            // Comparé seulement quand le début et la fin sont complets.
            if (dtpDateDebut.Checked && dtpHeureDebut.Checked && dtpDateFin.Checked && dtpHeureFin.Checked
                && getDateHeure(dtpDateFin, dtpHeureFin) < getDateHeure(dtpDateDebut, dtpHeureDebut))
                lis_erreur.Add(resmgr.GetString("uc_vcal_6"));

            if (string.IsNullOrEmpty(txtLieu.Text))
                lis_erreur.Add(resmgr.GetString("uc_vcal_7"));

            return lis_erreur.Count == 0;
        }

        /// <summary>
        /// Le jour d'un sélecteur et l'heure de l'autre, à la minute ; DateTime.MinValue (que vCal
        /// n'écrit pas) quand l'un des deux est décoché.
        /// </summary>
        private DateTime getDateHeure(DateTimePicker dtpDate, DateTimePicker dtpHeure)
        {
            if (!dtpDate.Checked || !dtpHeure.Checked)
                return DateTime.MinValue;

            DateTime jour = dtpDate.Value;
            DateTime heure = dtpHeure.Value;
            return new DateTime(jour.Year, jour.Month, jour.Day, heure.Hour, heure.Minute, 0);
        }

        /// <summary>
        /// DateTime.MinValue : la date manquait dans le fichier, les deux sélecteurs restent décochés.
        /// </summary>
        private void putDateHeure(DateTime date, DateTimePicker dtpDate, DateTimePicker dtpHeure)
        {
            if (date != DateTime.MinValue)
            {
                dtpDate.Value = date;
                dtpDate.Checked = true;
                dtpHeure.Value = date;
                dtpHeure.Checked = true;
            }
        }

        #endregion
    }
}
