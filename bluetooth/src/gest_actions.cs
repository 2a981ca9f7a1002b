/*
 * Shows a form for creating or editing one campaign and saves it, together with its seven weekday
 * schedule rows. The general fields sit in the top group, and one type-specific sub-control is
 * placed in panelType according to the campaign's module. Each uc_jour holds the schedule for one
 * weekday. One constructor starts a blank form for a given module. The other loads a stored
 * campaign by ID and fills every control from it. On save, the form validates its own fields and
 * the sub-control, builds the campaign, updates or inserts it, and then replaces the campaign's
 * day rows.
 */
using DalBalBluetoothAppl.Bal;
using static DalBalBluetoothAppl.Log;
using DalBalBluetoothAppl.Objet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace bluetooth
{
    public class gest_actions : UserControl
    {
        /// <summary>
        /// Looks up message texts by key in the "bluetooth.global" resources of this assembly; the
        /// save confirmation, the save error and the validation messages all come from here.
        /// </summary>
        private ResourceManager resmgr = new ResourceManager("bluetooth.global",
        System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Holds the messages from the most recent checkForm call; checkForm clears it first, so it
        /// never accumulates across saves.
        /// </summary>
        public List<string> lis_erreur = new List<string>(); // variable public
        /// <summary>
        /// Set only by the editing constructor. When it is null or empty, GetAction builds a new
        /// objCampagnes and the save inserts; otherwise GetAction reloads that campaign and the
        /// save updates it.
        /// </summary>
        private readonly string idAction;
        /// <summary>
        /// Only the field that loadComposantType creates for the current module is placed in
        /// panelType; GetNomFichier and checkForm read the field that matches module.
        /// </summary>
        private uc_codebarre contr_codebarre;
        private uc_coupons contr_coupons;
        private uc_fichiers contr_fichier;
        private uc_image contr_image;
        private uc_music contr_music;
        private uc_vcal contr_vcal;
        private uc_vcard contr_vcard;
        private uc_video contr_video;
        /// <summary>
        /// Type key set by loadComposantType; it is stored on the campaign as Module and drives the
        /// switches in GetNomFichier and checkForm.
        /// </summary>
        private string module;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Composant généré par Windows Form

        /// <summary>
        /// Texts, sizes and positions come from the form's resources through ApplyResources. Only
        /// btEnregistrer gets an event handler, and rbActifOui starts checked, so a new campaign
        /// defaults to active. Every constructor must call this before touching any control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gest_actions));
            this.lblGen_Date = new System.Windows.Forms.Label();
            this.lblGen_Description = new System.Windows.Forms.Label();
            this.lblGen_Actif = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.rbActifOui = new System.Windows.Forms.RadioButton();
            this.panelType = new System.Windows.Forms.Panel();
            this.rbActifNon = new System.Windows.Forms.RadioButton();
            this.lblGen_Precedente = new System.Windows.Forms.Label();
            this.cbCampagnePere = new System.Windows.Forms.ComboBox();
            this.cbDesactiver = new System.Windows.Forms.CheckBox();
            this.btEnregistrer = new System.Windows.Forms.Button();
            this.lblIdActions = new System.Windows.Forms.Label();
            this.cbDoitRecevoirPere = new System.Windows.Forms.CheckBox();
            this.groupBox_generalite = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox_creation = new System.Windows.Forms.GroupBox();
            this.groupBox_planification = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.uc_jour_lundi = new bluetooth.uc_jour();
            this.uc_jour_mardi = new bluetooth.uc_jour();
            this.uc_jour_mercredi = new bluetooth.uc_jour();
            this.uc_jour_dimanche = new bluetooth.uc_jour();
            this.uc_jour_jeudi = new bluetooth.uc_jour();
            this.uc_jour_samedi = new bluetooth.uc_jour();
            this.uc_jour_vendredi = new bluetooth.uc_jour();
            this.lblTitre = new System.Windows.Forms.Label();
            this.groupBox_generalite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_creation.SuspendLayout();
            this.groupBox_planification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGen_Date
            // 
            this.lblGen_Date.AccessibleDescription = null;
            this.lblGen_Date.AccessibleName = null;
            resources.ApplyResources(this.lblGen_Date, "lblGen_Date");
            this.lblGen_Date.Font = null;
            this.lblGen_Date.Name = "lblGen_Date";
            // 
            // lblGen_Description
            // 
            this.lblGen_Description.AccessibleDescription = null;
            this.lblGen_Description.AccessibleName = null;
            resources.ApplyResources(this.lblGen_Description, "lblGen_Description");
            this.lblGen_Description.Font = null;
            this.lblGen_Description.Name = "lblGen_Description";
            // 
            // lblGen_Actif
            // 
            this.lblGen_Actif.AccessibleDescription = null;
            this.lblGen_Actif.AccessibleName = null;
            resources.ApplyResources(this.lblGen_Actif, "lblGen_Actif");
            this.lblGen_Actif.Font = null;
            this.lblGen_Actif.Name = "lblGen_Actif";
            // 
            // lblDate
            // 
            this.lblDate.AccessibleDescription = null;
            this.lblDate.AccessibleName = null;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Font = null;
            this.lblDate.Name = "lblDate";
            // 
            // txtDescription
            // 
            this.txtDescription.AccessibleDescription = null;
            this.txtDescription.AccessibleName = null;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.BackgroundImage = null;
            this.txtDescription.Font = null;
            this.txtDescription.Name = "txtDescription";
            // 
            // rbActifOui
            // 
            this.rbActifOui.AccessibleDescription = null;
            this.rbActifOui.AccessibleName = null;
            resources.ApplyResources(this.rbActifOui, "rbActifOui");
            this.rbActifOui.BackgroundImage = null;
            this.rbActifOui.Checked = true;
            this.rbActifOui.Font = null;
            this.rbActifOui.Name = "rbActifOui";
            this.rbActifOui.TabStop = true;
            this.rbActifOui.UseVisualStyleBackColor = true;
            // 
            // panelType
            // 
            this.panelType.AccessibleDescription = null;
            this.panelType.AccessibleName = null;
            resources.ApplyResources(this.panelType, "panelType");
            this.panelType.BackgroundImage = null;
            this.panelType.Font = null;
            this.panelType.Name = "panelType";
            // 
            // rbActifNon
            // 
            this.rbActifNon.AccessibleDescription = null;
            this.rbActifNon.AccessibleName = null;
            resources.ApplyResources(this.rbActifNon, "rbActifNon");
            this.rbActifNon.BackgroundImage = null;
            this.rbActifNon.Font = null;
            this.rbActifNon.Name = "rbActifNon";
            this.rbActifNon.TabStop = true;
            this.rbActifNon.UseVisualStyleBackColor = true;
            // 
            // lblGen_Precedente
            // 
            this.lblGen_Precedente.AccessibleDescription = null;
            this.lblGen_Precedente.AccessibleName = null;
            resources.ApplyResources(this.lblGen_Precedente, "lblGen_Precedente");
            this.lblGen_Precedente.Font = null;
            this.lblGen_Precedente.Name = "lblGen_Precedente";
            // 
            // cbCampagnePere
            // 
            this.cbCampagnePere.AccessibleDescription = null;
            this.cbCampagnePere.AccessibleName = null;
            resources.ApplyResources(this.cbCampagnePere, "cbCampagnePere");
            this.cbCampagnePere.BackgroundImage = null;
            this.cbCampagnePere.Font = null;
            this.cbCampagnePere.FormattingEnabled = true;
            this.cbCampagnePere.Name = "cbCampagnePere";
            // 
            // cbDesactiver
            // 
            this.cbDesactiver.AccessibleDescription = null;
            this.cbDesactiver.AccessibleName = null;
            resources.ApplyResources(this.cbDesactiver, "cbDesactiver");
            this.cbDesactiver.BackgroundImage = null;
            this.cbDesactiver.Font = null;
            this.cbDesactiver.Name = "cbDesactiver";
            this.cbDesactiver.UseVisualStyleBackColor = true;
            // 
            // btEnregistrer
            // 
            this.btEnregistrer.AccessibleDescription = null;
            this.btEnregistrer.AccessibleName = null;
            resources.ApplyResources(this.btEnregistrer, "btEnregistrer");
            this.btEnregistrer.BackgroundImage = null;
            this.btEnregistrer.Font = null;
            this.btEnregistrer.Name = "btEnregistrer";
            this.btEnregistrer.UseVisualStyleBackColor = true;
            this.btEnregistrer.Click += new System.EventHandler(this.btEnregistrer_Click);
            // 
            // lblIdActions
            // 
            this.lblIdActions.AccessibleDescription = null;
            this.lblIdActions.AccessibleName = null;
            resources.ApplyResources(this.lblIdActions, "lblIdActions");
            this.lblIdActions.Font = null;
            this.lblIdActions.Name = "lblIdActions";
            // 
            // cbDoitRecevoirPere
            // 
            this.cbDoitRecevoirPere.AccessibleDescription = null;
            this.cbDoitRecevoirPere.AccessibleName = null;
            resources.ApplyResources(this.cbDoitRecevoirPere, "cbDoitRecevoirPere");
            this.cbDoitRecevoirPere.BackgroundImage = null;
            this.cbDoitRecevoirPere.Font = null;
            this.cbDoitRecevoirPere.Name = "cbDoitRecevoirPere";
            this.cbDoitRecevoirPere.UseVisualStyleBackColor = true;
            // 
            // groupBox_generalite
            // 
            this.groupBox_generalite.AccessibleDescription = null;
            this.groupBox_generalite.AccessibleName = null;
            resources.ApplyResources(this.groupBox_generalite, "groupBox_generalite");
            this.groupBox_generalite.BackgroundImage = null;
            this.groupBox_generalite.Controls.Add(this.cbDesactiver);
            this.groupBox_generalite.Controls.Add(this.pictureBox1);
            this.groupBox_generalite.Controls.Add(this.lblIdActions);
            this.groupBox_generalite.Controls.Add(this.txtDescription);
            this.groupBox_generalite.Controls.Add(this.cbDoitRecevoirPere);
            this.groupBox_generalite.Controls.Add(this.lblGen_Date);
            this.groupBox_generalite.Controls.Add(this.lblGen_Description);
            this.groupBox_generalite.Controls.Add(this.lblGen_Actif);
            this.groupBox_generalite.Controls.Add(this.lblDate);
            this.groupBox_generalite.Controls.Add(this.cbCampagnePere);
            this.groupBox_generalite.Controls.Add(this.rbActifOui);
            this.groupBox_generalite.Controls.Add(this.lblGen_Precedente);
            this.groupBox_generalite.Controls.Add(this.rbActifNon);
            this.groupBox_generalite.Font = null;
            this.groupBox_generalite.Name = "groupBox_generalite";
            this.groupBox_generalite.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.generalite;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // groupBox_creation
            // 
            this.groupBox_creation.AccessibleDescription = null;
            this.groupBox_creation.AccessibleName = null;
            resources.ApplyResources(this.groupBox_creation, "groupBox_creation");
            this.groupBox_creation.BackgroundImage = null;
            this.groupBox_creation.Controls.Add(this.panelType);
            this.groupBox_creation.Font = null;
            this.groupBox_creation.Name = "groupBox_creation";
            this.groupBox_creation.TabStop = false;
            // 
            // groupBox_planification
            // 
            this.groupBox_planification.AccessibleDescription = null;
            this.groupBox_planification.AccessibleName = null;
            resources.ApplyResources(this.groupBox_planification, "groupBox_planification");
            this.groupBox_planification.BackgroundImage = null;
            this.groupBox_planification.Controls.Add(this.pictureBox2);
            this.groupBox_planification.Controls.Add(this.uc_jour_lundi);
            this.groupBox_planification.Controls.Add(this.uc_jour_mardi);
            this.groupBox_planification.Controls.Add(this.uc_jour_mercredi);
            this.groupBox_planification.Controls.Add(this.uc_jour_dimanche);
            this.groupBox_planification.Controls.Add(this.uc_jour_jeudi);
            this.groupBox_planification.Controls.Add(this.uc_jour_samedi);
            this.groupBox_planification.Controls.Add(this.uc_jour_vendredi);
            this.groupBox_planification.Font = null;
            this.groupBox_planification.Name = "groupBox_planification";
            this.groupBox_planification.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = null;
            this.pictureBox2.AccessibleName = null;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackgroundImage = null;
            this.pictureBox2.Font = null;
            this.pictureBox2.Image = global::bluetooth.Properties.Resources.clock;
            this.pictureBox2.ImageLocation = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // uc_jour_lundi
            // 
            this.uc_jour_lundi.AccessibleDescription = null;
            this.uc_jour_lundi.AccessibleName = null;
            resources.ApplyResources(this.uc_jour_lundi, "uc_jour_lundi");
            this.uc_jour_lundi.BackgroundImage = null;
            this.uc_jour_lundi.Font = null;
            this.uc_jour_lundi.Name = "uc_jour_lundi";
            // 
            // uc_jour_mardi
            // 
            this.uc_jour_mardi.AccessibleDescription = null;
            this.uc_jour_mardi.AccessibleName = null;
            resources.ApplyResources(this.uc_jour_mardi, "uc_jour_mardi");
            this.uc_jour_mardi.BackgroundImage = null;
            this.uc_jour_mardi.Font = null;
            this.uc_jour_mardi.Name = "uc_jour_mardi";
            // 
            // uc_jour_mercredi
            // 
            this.uc_jour_mercredi.AccessibleDescription = null;
            this.uc_jour_mercredi.AccessibleName = null;
            resources.ApplyResources(this.uc_jour_mercredi, "uc_jour_mercredi");
            this.uc_jour_mercredi.BackgroundImage = null;
            this.uc_jour_mercredi.Font = null;
            this.uc_jour_mercredi.Name = "uc_jour_mercredi";
            // 
            // uc_jour_dimanche
            // 
            this.uc_jour_dimanche.AccessibleDescription = null;
            this.uc_jour_dimanche.AccessibleName = null;
            resources.ApplyResources(this.uc_jour_dimanche, "uc_jour_dimanche");
            this.uc_jour_dimanche.BackgroundImage = null;
            this.uc_jour_dimanche.Font = null;
            this.uc_jour_dimanche.Name = "uc_jour_dimanche";
            // 
            // uc_jour_jeudi
            // 
            this.uc_jour_jeudi.AccessibleDescription = null;
            this.uc_jour_jeudi.AccessibleName = null;
            resources.ApplyResources(this.uc_jour_jeudi, "uc_jour_jeudi");
            this.uc_jour_jeudi.BackgroundImage = null;
            this.uc_jour_jeudi.Font = null;
            this.uc_jour_jeudi.Name = "uc_jour_jeudi";
            // 
            // uc_jour_samedi
            // 
            this.uc_jour_samedi.AccessibleDescription = null;
            this.uc_jour_samedi.AccessibleName = null;
            resources.ApplyResources(this.uc_jour_samedi, "uc_jour_samedi");
            this.uc_jour_samedi.BackgroundImage = null;
            this.uc_jour_samedi.Font = null;
            this.uc_jour_samedi.Name = "uc_jour_samedi";
            // 
            // uc_jour_vendredi
            // 
            this.uc_jour_vendredi.AccessibleDescription = null;
            this.uc_jour_vendredi.AccessibleName = null;
            resources.ApplyResources(this.uc_jour_vendredi, "uc_jour_vendredi");
            this.uc_jour_vendredi.BackgroundImage = null;
            this.uc_jour_vendredi.Font = null;
            this.uc_jour_vendredi.Name = "uc_jour_vendredi";
            // 
            // lblTitre
            // 
            this.lblTitre.AccessibleDescription = null;
            this.lblTitre.AccessibleName = null;
            resources.ApplyResources(this.lblTitre, "lblTitre");
            this.lblTitre.Name = "lblTitre";
            // 
            // gest_actions
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lblTitre);
            this.Controls.Add(this.groupBox_creation);
            this.Controls.Add(this.groupBox_planification);
            this.Controls.Add(this.groupBox_generalite);
            this.Controls.Add(this.btEnregistrer);
            this.Font = null;
            this.Name = "gest_actions";
            this.groupBox_generalite.ResumeLayout(false);
            this.groupBox_generalite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_creation.ResumeLayout(false);
            this.groupBox_planification.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblGen_Date;
        private Label lblGen_Description;
        private Label lblGen_Actif;
        private uc_jour uc_jour_lundi;
        private uc_jour uc_jour_mardi;
        private uc_jour uc_jour_mercredi;
        private uc_jour uc_jour_jeudi;
        private uc_jour uc_jour_vendredi;
        private uc_jour uc_jour_samedi;
        private uc_jour uc_jour_dimanche;
        private Label lblDate;
        private TextBox txtDescription;
        private RadioButton rbActifOui;
        private Panel panelType;
        private RadioButton rbActifNon;
        private Label lblGen_Precedente;
        private ComboBox cbCampagnePere;
        private CheckBox cbDesactiver;
        private Button btEnregistrer;
        private Label lblIdActions;
        private CheckBox cbDoitRecevoirPere;
        private GroupBox groupBox_generalite;
        private GroupBox groupBox_creation;
        private GroupBox groupBox_planification;
        private Label lblTitre;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;

        #endregion Composant généré par Windows Form

        /// <summary>
        /// Blank form for a new campaign: the parent list is filled, then the sub-control for
        /// strModule is built with no campaign, so it starts empty. Any exception is logged and the
        /// control is left as far as it got.
        /// </summary>
        public gest_actions(string strModule, bool nouvelleCampagne)
        {
            try
            {
                // Cet appel est requis par le Concepteur Windows Form.
                InitializeComponent();

                // Ajoutez une initialisation quelconque après l'appel InitializeComponent()
                populateCombobox();
                // Passing null makes loadComposantType use each sub-control's parameterless
                // constructor.
                loadComposantType(strModule, null);
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("gest_actions.gest_actions {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Editing form: idAction is assigned before putForm, which reads it. populateCombobox runs
        /// first, so the stored parent ID has a list item to match when putForm sets SelectedValue.
        /// </summary>
        public gest_actions(string strIDAction)
        {
            try
            {
                // Cet appel est requis par le Concepteur Windows Form.
                InitializeComponent();

                // Ajoutez une initialisation quelconque après l'appel InitializeComponent()
                idAction = strIDAction;
                populateCombobox();
                putForm();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("gest_actions.gest_actions {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Fills the parent-campaign list from every stored campaign, with one blank entry inserted
        /// at the top.
        /// </summary>
        private void populateCombobox()
        {
            try
            {
                var lisResult = Campagnes.getAllCampagnesByFiltre(null, null, null, null);
                // The blank item at index 0 stands for "no parent". That is why GetAction copies a
                // parent only when SelectedIndex > 0, and why checkForm treats SelectedIndex <= 0
                // as no parent chosen.
                lisResult.Insert(0, new objCampagnes("", "", "", "", false, DateTime.MinValue, "", "", false)); //Ajout d'une valeur vide dans la list

                cbCampagnePere.DataSource = lisResult;
                // SelectedValue therefore yields a campaign's IDCampagne; putForm assigns it and
                // GetAction reads it back.
                cbCampagnePere.ValueMember = "IDCampagne";
                cbCampagnePere.DisplayMember = "getAllDescription";
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("gest_actions.populateCombobox {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Copies the stored campaign, its weekday rows and its type-specific content into the
        /// controls. loadComposantType runs last, so the sub-control is built from the loaded
        /// campaign.
        /// </summary>
        private void putForm()
        {
            try
            {
                var campagne = Campagnes.getCampagneByIdCampagne(idAction);

                txtDescription.Text = campagne.Description;
                lblDate.Text = campagne.DateAjout.ToString();

                var lisJours = JoursCampagnes.getJoursCampagnesByIdCampagne(idAction);

                // Both buttons are set explicitly so that exactly one of them reflects the stored
                // state.
                if (campagne.Actif)
                {
                    rbActifOui.Checked = true;
                    rbActifNon.Checked = false;
                }
                else
                {
                    rbActifOui.Checked = false;
                    rbActifNon.Checked = true;
                }

                // A campaign with no parent leaves the list selection as populateCombobox left it.
                if (!string.IsNullOrEmpty(campagne.IDCampagnePere))
                {
                    cbCampagnePere.SelectedValue = campagne.IDCampagnePere;
                }

                cbDoitRecevoirPere.Checked = campagne.DoitRecevoirLePere;

                foreach (var jours in lisJours)
                {
                    // Day codes run from "1" for Sunday to "7" for Saturday, the same codes
                    // GetJours uses. For example, a row with IDJour "4" goes to uc_jour_mercredi.
                    // A row with any other code is ignored, and a weekday with no row keeps its
                    // control's initial state.
                    switch (jours.IDJour)
                    {
                        case "2":
                            uc_jour_lundi.putForm(jours);
                            break;

                        case "3":
                            uc_jour_mardi.putForm(jours);
                            break;

                        case "4":
                            uc_jour_mercredi.putForm(jours);
                            break;

                        case "5":
                            uc_jour_jeudi.putForm(jours);
                            break;

                        case "6":
                            uc_jour_vendredi.putForm(jours);
                            break;

                        case "7":
                            uc_jour_samedi.putForm(jours);
                            break;

                        case "1":
                            uc_jour_dimanche.putForm(jours);
                            break;
                    }
                }

                loadComposantType(campagne.Module, campagne);
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("gest_actions.putForm {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Replaces the type-specific area. module is recorded first, the panel is emptied, then
        /// one sub-control is created and added. For example, typeVideo with a null campaign adds a
        /// new uc_video(). A type that matches no case leaves the panel empty while module still
        /// holds that value.
        /// </summary>
        private void loadComposantType(string strType, objCampagnes campagne)
        {
            try
            {
                module = strType;

                // Removes the previously shown sub-control so only one is ever inside the panel.
                panelType.Controls.Clear();

                contr_image = null;
                contr_video = null;
                contr_fichier = null;
                contr_vcal = null;
                contr_vcard = null;
                contr_codebarre = null;

                switch (strType)
                {
                    case TypesCampagnes.typeImage:
                        contr_image = campagne != null ? new uc_image(campagne) : new uc_image();
                        panelType.Controls.Add(contr_image);
                        break;

                    case TypesCampagnes.typeVideo:
                        contr_video = campagne != null ? new uc_video(campagne) : new uc_video();
                        panelType.Controls.Add(contr_video);
                        break;

                    case TypesCampagnes.typeVcal:
                        contr_vcal = campagne != null ? new uc_vcal(campagne) : new uc_vcal();
                        panelType.Controls.Add(contr_vcal);
                        break;

                    case TypesCampagnes.typeVcard:
                        contr_vcard = campagne != null ? new uc_vcard(campagne) : new uc_vcard();
                        panelType.Controls.Add(contr_vcard);
                        break;

                    case TypesCampagnes.typeCoupon:
                        contr_coupons = campagne != null ? new uc_coupons(campagne) : new uc_coupons();
                        panelType.Controls.Add(contr_coupons);
                        break;

                    case TypesCampagnes.typeFichier:
                        contr_fichier = campagne != null ? new uc_fichiers(campagne) : new uc_fichiers();
                        panelType.Controls.Add(contr_fichier);
                        break;

                    case TypesCampagnes.typeMusic:
                        contr_music = campagne != null ? new uc_music(campagne) : new uc_music();
                        panelType.Controls.Add(contr_music);
                        break;

                    case TypesCampagnes.typeQRCode:
                        contr_codebarre = campagne != null ? new uc_codebarre(campagne) : new uc_codebarre();
                        panelType.Controls.Add(contr_codebarre);
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("gest_actions.loadComposantType {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Builds the campaign to save from the form. A null result makes btEnregistrer_Click treat
        /// the save as failed with "-1".
        /// </summary>
        private objCampagnes GetAction()
        {
            objCampagnes campagne = null;

            try
            {
                // An existing campaign is reloaded so stored fields this form doesn't edit keep
                // their values. If anything here throws, the error is logged and null is returned.
                campagne = !string.IsNullOrEmpty(idAction) ? Campagnes.getCampagneByIdCampagne(idAction) : new objCampagnes();

                campagne.Actif = rbActifOui.Checked;
                // The add date is overwritten with the current time on every save, updates
                // included.
                campagne.DateAjout = DateTime.Now;
                campagne.Description = txtDescription.Text;
                campagne.Module = module;
                campagne.DoitRecevoirLePere = cbDoitRecevoirPere.Checked;

                // With the blank entry selected, IDCampagnePere is not assigned, so a reloaded
                // campaign keeps whatever parent it already had.
                if (cbCampagnePere.SelectedIndex > 0)
                {
                    campagne.IDCampagnePere = cbCampagnePere.SelectedValue.ToString();
                }

                // GetNomFichier returns an empty string, not null, when no module matches or it
                // fails. Objet and Type then keep their stored values.
                var objet = GetNomFichier();

                if (!string.IsNullOrEmpty(objet))
                {
                    campagne.Objet = objet;
                    // The stored Type is derived from the object name returned by the sub-control,
                    // so the two always change together.
                    campagne.Type = FormatsFichiers.getTypeByObjet(objet);
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("gest_actions.GetAction {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                campagne = null;
            }

            return campagne;
        }

        /// <summary>
        /// Always returns seven entries, Monday to Sunday, each tagged with its day code ("2" to
        /// "7", then "1" for Sunday). IDCampagne is left for the caller to fill in.
        /// </summary>
        public List<objJoursCampagnes> GetJours()
        {
            var lisJour = new List<objJoursCampagnes>()
                {
                    uc_jour_lundi.getJoursCampagnes("2"),
                    uc_jour_mardi.getJoursCampagnes("3"),
                    uc_jour_mercredi.getJoursCampagnes("4"),
                    uc_jour_jeudi.getJoursCampagnes("5"),
                    uc_jour_vendredi.getJoursCampagnes("6"),
                    uc_jour_samedi.getJoursCampagnes("7"),
                    uc_jour_dimanche.getJoursCampagnes("1"),
                };

            return lisJour;
        }

        /// <summary>
        /// Asks the current module's sub-control for its object name. It returns "" when module
        /// matches no case, or when the call throws, in which case the error is logged.
        /// </summary>
        public string GetNomFichier()
        {
            string nomFichier = "";

            try
            {
                switch (module)
                {
                    case TypesCampagnes.typeImage:
                        nomFichier = contr_image.GetFile();
                        break;

                    case TypesCampagnes.typeVideo:
                        nomFichier = contr_video.GetFile();
                        break;

                    case TypesCampagnes.typeVcal:
                        nomFichier = contr_vcal.GetFile();
                        break;

                    case TypesCampagnes.typeVcard:
                        nomFichier = contr_vcard.GetFile();
                        break;

                    case TypesCampagnes.typeCoupon:
                        nomFichier = contr_coupons.GetFile();
                        break;

                    case TypesCampagnes.typeFichier:
                        nomFichier = contr_fichier.GetFile();
                        break;

                    case TypesCampagnes.typeMusic:
                        nomFichier = contr_music.GetFile();
                        break;

                    case TypesCampagnes.typeQRCode:
                        nomFichier = contr_codebarre.GetFile();
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("gest_actions.GetNomFichier {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return nomFichier;
        }

        /// <summary>
        /// Save flow: validate; optionally deactivate every campaign; build the campaign; update it
        /// if it already has an ID, otherwise insert it; then rewrite its day rows and confirm.
        /// Validation errors are shown as a list and nothing is written.
        /// </summary>
        private void btEnregistrer_Click(object sender, EventArgs e)
        {
            try
            {
                if (checkForm())
                {
                    // This runs before the update or insert, so the campaign being saved still
                    // ends up with the Actif value taken from rbActifOui.
                    if (cbDesactiver.Checked)
                    {
                        Campagnes.desactiveAllCampagne();
                    }

                    var campagne = GetAction();

                    string idCampagne;

                    if (campagne == null)
                    {
                        idCampagne = "-1";
                    }
                    else if (!string.IsNullOrEmpty(campagne.IDCampagne))
                    {
                        // update returns a success flag. On success the existing ID is kept for
                        // the day rows; on failure it becomes "-1".
                        idCampagne = Campagnes.update(campagne) ? campagne.IDCampagne : "-1";
                    }
                    else
                    {
                        // insert returns the new campaign's ID as a string, which is checked just
                        // below before any day row is written.
                        idCampagne = Campagnes.insert(campagne);
                    }

                    // "", "-1" and "0" are all treated as a failed save: the days are left
                    // unchanged and the error is shown.
                    if (!string.IsNullOrEmpty(idCampagne) && idCampagne != "-1" && idCampagne != "0")
                    {
                        //Supression des jours de la campagne avant insert
                        // Existing day rows are removed first, so the seven inserted below
                        // replace them rather than adding to them.
                        JoursCampagnes.deleteByIdCampagne(idCampagne);

                        // These are the seven rows from the weekday controls; the loop stamps each
                        // with the saved campaign's ID before inserting it.
                        var lisJours = GetJours();

                        foreach (var jours in lisJours)
                        {
                            jours.IDCampagne = idCampagne;
                            JoursCampagnes.insert(jours);
                        }

                        // The confirmation is shown only after every day row is inserted. An
                        // exception in the loop goes to the catch below, where it is logged and no
                        // message is shown.
                        printMsg.printMessageConfirmation(resmgr.GetString("gest_action_1"));
                    }
                    else
                    {
                        printMsg.printMessageErreur(resmgr.GetString("gest_action_5"));
                    }
                }
                else
                {
                    // Shows all collected messages together, both the form's own and the
                    // sub-control's.
                    printMsg.printMessageErreurForm(lis_erreur);
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("gest_actions.btEnregistrer_Click {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Validates the form and returns true only when no message was collected. The general
        /// rules run first, then the current module's sub-control adds its own messages when its
        /// check fails.
        /// </summary>
        private bool checkForm()
        {
            try
            {
                lis_erreur.Clear();

                if (string.IsNullOrEmpty(txtDescription.Text))
                {
                    lis_erreur.Add(resmgr.GetString("gest_action_2"));
                }

                // At least one of the two radio buttons must be checked for the active state to be
                // known.
                if (!rbActifOui.Checked && !rbActifNon.Checked)
                {
                    lis_erreur.Add(resmgr.GetString("gest_action_3"));
                }

                // Example: receiving the parent is ticked while the blank entry (index 0) is
                // selected, so the gest_action_4 message is added.
                if (cbDoitRecevoirPere.Checked && cbCampagnePere.SelectedIndex <= 0)
                {
                    lis_erreur.Add(resmgr.GetString("gest_action_4"));
                }

                // Each sub-control keeps its own lis_erreur, which is copied here only when its
                // checkForm returns false. The coupon and QR-code checks are called with false.
                switch (module)
                {
                    case TypesCampagnes.typeImage:
                        if (!contr_image.checkForm())
                            lis_erreur.AddRange(contr_image.lis_erreur);
                        break;

                    case TypesCampagnes.typeVideo:
                        if (!contr_video.checkForm())
                            lis_erreur.AddRange(contr_video.lis_erreur);
                        break;

                    case TypesCampagnes.typeVcal:
                        if (!contr_vcal.checkForm())
                            lis_erreur.AddRange(contr_vcal.lis_erreur);
                        break;

                    case TypesCampagnes.typeVcard:
                        if (!contr_vcard.checkForm())
                            lis_erreur.AddRange(contr_vcard.lis_erreur);
                        break;

                    case TypesCampagnes.typeCoupon:
                        if (!contr_coupons.checkForm(false))
                            lis_erreur.AddRange(contr_coupons.lis_erreur);
                        break;

                    case TypesCampagnes.typeFichier:
                        if (!contr_fichier.checkForm())
                            lis_erreur.AddRange(contr_fichier.lis_erreur);
                        break;

                    case TypesCampagnes.typeMusic:
                        if (!contr_music.checkForm())
                            lis_erreur.AddRange(contr_music.lis_erreur);
                        break;

                    case TypesCampagnes.typeQRCode:
                        if (!contr_codebarre.checkForm(false))
                            lis_erreur.AddRange(contr_codebarre.lis_erreur);
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("gest_actions.checkForm {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            // An empty list means every check passed.
            return lis_erreur.Count == 0;
        }
    }
}
