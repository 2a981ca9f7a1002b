/*
 * A user control that lists campaigns matching a file-type, date and active-flag filter, and shows
 * the per-device delivery records of the selected campaign in a second grid. The constructor loads
 * the type combo, then fills the campaign grid, and the Load event fills it again. The filter,
 * activate, deactivate and delete actions refill the campaign grid. A selection change refills the
 * device grid and toggles the activate and deactivate buttons. Edit swaps the parent panel's
 * contents for a gest_actions editor. Every click and selection handler catches its exceptions and
 * logs them with the assembly version, so a failure leaves the screen as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DalBalBluetoothAppl.Objet;
using DalBalBluetoothAppl.Bal;
using static DalBalBluetoothAppl.Log;
using System.Reflection;
using System.Resources;
using System.IO;
using DalBalBluetoothAppl;

namespace bluetooth
{
    public class list_actions : UserControl
    {
        /// <summary>
        /// Passed to the campaign query as "True" or "False". Being readonly, only a constructor
        /// can set it, so the parameterless constructor always lists with "False".
        /// </summary>
        readonly bool actif;
        private IContainer components;
        private Button btModifier;
        private Button btSupprimer;
        private Label lblTypeFichier;
        private Label lblDate;
        private ComboBox cbType;
        private TextBox txtDate;
        private Button btActiver;
        private Button btDesactiver;
        private Button btFiltrer;
        private DataGridView dataGridView_CampagnesDevices;
        private GroupBox groupBox_Filtre;
        private GroupBox groupBox_Campagne;
        private DataGridView dataGridView_Campagnes;
        private GroupBox groupBox_Device;
        private Label lblTitre;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Button btResetStatut;
        private Button btResetAll;

        /// <summary>
        /// Source of every localized header and message string. ResourceManager.GetString returns
        /// null for a missing key, so an absent key gives an empty header or message rather than an
        /// exception.
        /// </summary>
        private readonly ResourceManager resmgr = new ResourceManager("bluetooth.global",
                                                                               Assembly.GetExecutingAssembly());

        public list_actions() {
            try
            {
                // The control must exist before InitListes binds the combo, and the combo must be
                // bound before populateGrid_Campagnes reads its selected value.
                InitializeComponent();
                InitListes();
                populateGrid_Campagnes();
            }
            catch (Exception e)
            {
                // Any failure during construction is only logged, so the control is still returned
                // and may show a partly filled grid.
                ExceptionLoggerWithSmtp.Error("list_actions.list_actions {0} - Version {1}", e.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

        }

        public list_actions(bool active)
        {
            try
            {
                InitializeComponent();
                InitListes();
                // Assigned before the first grid fill, because populateGrid_Campagnes sends this
                // flag to the query. Setting it after that call would list the wrong campaigns
                // until the next refresh.
                actif = active;
                populateGrid_Campagnes();
            }
            catch (Exception e)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.list_actions {0} - Version {1}", e.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        protected void InitListes()
        {
            try
            {
                List<objCombobox> formats = FormatsFichiers.getAllFormat();
                // A placeholder at index 0 lets the user leave the type filter unset. Its value is
                // what the query receives when "---" is shown.
                formats.Insert(0, new objCombobox("", "---"));
                cbType.DataSource = formats;
                // ValueMember and DisplayMember name properties of objCombobox. SelectedValue then
                // yields Id and the list shows Description.
                cbType.ValueMember = "Id";
                cbType.DisplayMember = "Description";
            }
            catch (Exception e)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.InitListes {0} - Version {1}", e.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void populateGrid_Campagnes() {
            try {
                // Each refresh gives the grid a new binding source: Mono's CurrencyManager keeps its
                // old position over a shorter list, and the next click on a row then throws.
                var dataSrc = new SortableSearchableList<objCampagnes>();
                // SelectedIndex is -1 only when nothing is selected. In that case null goes to the
                // query instead of calling ToString on a null SelectedValue.
                String type = cbType.SelectedIndex >= 0 ? cbType.SelectedValue.ToString() : null;
                // The date box text goes to the query unchecked, as typed. The final argument is
                // passed as null.
                List<objCampagnes> campagnes = Campagnes.getAllCampagnesByFiltre(type, txtDate.Text, actif.ToString(),
                                                                                 null);
                foreach (objCampagnes c in campagnes) {
                    dataSrc.Add(c);
                }
                var bsBindingSource_campagnes = new BindingSource(dataSrc, null);
                // Lié après ses données : Mono ne crée les colonnes qu'à la liaison de la grille
                dataGridView_Campagnes.DataSource = bsBindingSource_campagnes;

                // Columns are looked up by objCampagnes property names. An unknown name throws and
                // is caught below, which leaves every later column with its default width, order
                // and header.
                dataGridView_Campagnes.Columns["IDCampagne"].Visible = false;
                dataGridView_Campagnes.Columns["Module"].Visible = false;
                dataGridView_Campagnes.Columns["IDCampagnePere"].Visible = false;
                dataGridView_Campagnes.Columns["getAllDescription"].Visible = false;
                dataGridView_Campagnes.Columns["DoitRecevoirLePere"].Visible = false;
                dataGridView_Campagnes.Columns["Type"].Width = 70;
                dataGridView_Campagnes.Columns["Actif"].Width = 50;
                dataGridView_Campagnes.Columns["Objet"].Width = 140;
                dataGridView_Campagnes.Columns["Description"].Width = 230;
                // DisplayIndex only reorders what is shown. Type, Description, Objet and Actif
                // appear in that order at positions 0 to 3, while the Columns names stay the same.
                dataGridView_Campagnes.Columns["Type"].DisplayIndex = 0;
                dataGridView_Campagnes.Columns["Actif"].DisplayIndex = 3;
                dataGridView_Campagnes.Columns["Objet"].DisplayIndex = 2;
                dataGridView_Campagnes.Columns["Description"].DisplayIndex = 1;
                dataGridView_Campagnes.Columns["DateAjout"].HeaderText = resmgr.GetString("col_dateAjout");
                dataGridView_Campagnes.Columns["Description"].HeaderText = resmgr.GetString("col_description");
                dataGridView_Campagnes.Columns["Type"].HeaderText = resmgr.GetString("col_typeCamp");
                dataGridView_Campagnes.Columns["Actif"].HeaderText = resmgr.GetString("col_actif");
                dataGridView_Campagnes.Columns["Objet"].HeaderText = resmgr.GetString("col_objet");

            }
            catch (Exception e)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.populateGrid_Campagnes {0} - Version {1}", e.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

        }

        private void populateGrid_DevicesCampagnes() {
            try
            {
                // A new list on each call, for the same reason as the campaign grid's new binding
                // source.
                var dataSrc = new SortableSearchableList<objCampagnesDevices>();
                // With no campaign selected, the device grid is emptied.
                if (estSelect()) {
                    List<objCampagnesDevices> listes = CampagnesDevices.getCampagnesDevicesByIdCampagne(getSelectGrid());
                    foreach (objCampagnesDevices d in listes) {
                        string statut = "";
                        // The stored status codes are swapped for localized text on the fetched
                        // objects. For example, a record equal to returnEnvoye shows the
                        // "statut_envoye" string, and a code matching none of the five shows an
                        // empty cell.
                        if (d.Status == CampagnesDevices.returnAccepte) statut = resmgr.GetString("statut_accepte");
                        if (d.Status == CampagnesDevices.returnEchec) statut = resmgr.GetString("statut_echec");
                        if (d.Status == CampagnesDevices.returnEnvoye) statut = resmgr.GetString("statut_envoye");
                        if (d.Status == CampagnesDevices.returnRefuse) statut = resmgr.GetString("statut_refuse");
                        if (d.Status == CampagnesDevices.returnTentatives) statut = resmgr.GetString("statut_tentative");
                        d.Status = statut;
                        dataSrc.Add(d);
                    }
                    var bsBindingSource_campagnesdevices = new BindingSource(dataSrc, null);
                    dataGridView_CampagnesDevices.DataSource = bsBindingSource_campagnesdevices;

                    dataGridView_CampagnesDevices.Columns["IDCampagneDevice"].Visible = false;
                    dataGridView_CampagnesDevices.Columns["IDCampagne"].Visible = false;
                    dataGridView_CampagnesDevices.Columns["IDDevice"].Visible = false;
                    dataGridView_CampagnesDevices.Columns["Fk_description"].Visible = false;
                    dataGridView_CampagnesDevices.Columns["Fk_type"].Visible = false;
                    dataGridView_CampagnesDevices.Columns["Date"].Width = 110;
                    dataGridView_CampagnesDevices.Columns["Fk_adresse"].Width = 120;
                    dataGridView_CampagnesDevices.Columns["Fk_nom"].Width = 150;
                    dataGridView_CampagnesDevices.Columns["NbTentatives"].Width = 100;
                    dataGridView_CampagnesDevices.Columns["Status"].Width = 110;
                    dataGridView_CampagnesDevices.Columns["Date"].DisplayIndex = 0;
                    dataGridView_CampagnesDevices.Columns["Fk_adresse"].DisplayIndex = 4;
                    dataGridView_CampagnesDevices.Columns["Fk_nom"].DisplayIndex = 1;
                    dataGridView_CampagnesDevices.Columns["NbTentatives"].DisplayIndex = 3;
                    dataGridView_CampagnesDevices.Columns["Status"].DisplayIndex = 2;
                    dataGridView_CampagnesDevices.Columns["Date"].HeaderText = resmgr.GetString("col_date");
                    dataGridView_CampagnesDevices.Columns["Fk_adresse"].HeaderText = resmgr.GetString("col_adresse");
                    dataGridView_CampagnesDevices.Columns["Fk_nom"].HeaderText = resmgr.GetString("col_nom");
                    dataGridView_CampagnesDevices.Columns["NbTentatives"].HeaderText = resmgr.GetString("col_tentatives");
                    dataGridView_CampagnesDevices.Columns["Status"].HeaderText = resmgr.GetString("col_status");
                }
                else {
                    dataGridView_CampagnesDevices.DataSource = null;
                }

            }
            catch (Exception e)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.populateGrid_DevicesCampagnes {0} - Version {1}", e.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// The campaign grid has MultiSelect off and full-row selection, so this is in practice
        /// "exactly one row selected".
        /// </summary>
        private Boolean estSelect() { return (dataGridView_Campagnes.SelectedRows.Count >= 1); }
        private Boolean estSelect_devicecampagne() { return (dataGridView_CampagnesDevices.SelectedRows.Count >= 1); }


        private string getSelectGrid() {
            try
            {
                // Returns null unless exactly one row is selected, and callers pass that id
                // straight to the data layer. The Value of the hidden IDCampagne column is still
                // readable while the column is not shown.
                if (dataGridView_Campagnes.SelectedRows.Count == 1) return dataGridView_Campagnes.SelectedRows[0].Cells["IDCampagne"].Value.ToString();
            }
            catch (Exception e)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.getSelectGrid {0} - Version {1}", e.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return null;
        }


        private void btModifier_Click(object sender, EventArgs e) {
            try
            {
                if (estSelect()) {
                    // The cast assumes the control sits directly in a Panel. Any other parent
                    // throws InvalidCastException, which is logged, and the screen stays
                    // unchanged.
                    var parent = (Panel)Parent;
                    // Clearing the panel removes this list from view, and the editor for the
                    // selected campaign id takes its place.
                    parent.Controls.Clear();
                    parent.Controls.Add(new gest_actions(getSelectGrid()));
                }
            }
            catch (Exception er)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.btModifier_Click {0} - Version {1}", er.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void btSupprimer_Click(object sender, EventArgs e) {
            try
            {
                if (estSelect()) {
                    String idCampagne = getSelectGrid();
                    // The campaign is read again from the store, not from the grid row, so Objet
                    // reflects its saved value.
                    objCampagnes campagne = Campagnes.getCampagneByIdCampagne(idCampagne);
                    if (campagne != null) {
                        // The campaign's device links and day records are deleted first, then the
                        // campaign itself. If Campagnes.delete returns false, those child records
                        // are already gone.
                        CampagnesDevices.deleteByIdCampagne(idCampagne);
                        JoursCampagnes.deleteByIdCampagne(idCampagne);
                        bool supprimee = Campagnes.delete(campagne);
                        // Objet is a bare file name inside data\objets. A null Objet checks the
                        // folder path itself, which File.Exists reports as absent. The file goes
                        // only with its row.
                        String pathObjets = Application.StartupPath + "\\data\\objets\\";
                        String fichier = campagne.Objet;
                        if (supprimee && File.Exists(pathObjets + fichier)) File.Delete(pathObjets + fichier);
                        // Refreshing rebinds the grid, which raises SelectionChanged and so also
                        // refreshes the device grid.
                        populateGrid_Campagnes();
                        printMsg.printMessageConfirmation(resmgr.GetString("list_action_1"));
                    }
                    else {
                        printMsg.printMessageConfirmation(resmgr.GetString("list_action_6"));
                    }
                }
            }
            catch (Exception er)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.btSupprimer_Click {0} - Version {1}", er.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void btActiver_Click(object sender, EventArgs e) {
            try
            {
                if (estSelect()) {
                    // Reloads the campaign by id, sets only Actif and writes the whole object back
                    // through Campagnes.update.
                    objCampagnes campagne = Campagnes.getCampagneByIdCampagne(getSelectGrid());
                    if (campagne != null) {
                        campagne.Actif = true;
                        // The grid is refreshed only on success, so after a failed update the row
                        // still shows the old flag.
                        if (Campagnes.update(campagne)) {
                            populateGrid_Campagnes();
                            printMsg.printMessageConfirmation(resmgr.GetString("list_action_2"));
                        }
                        else {
                            printMsg.printMessageErreur(resmgr.GetString("list_action_3"));
                        }
                    }
                    else {
                        // A campaign that can no longer be found shows the same error key as a
                        // failed update.
                        printMsg.printMessageErreur(resmgr.GetString("list_action_3"));
                    }
                }
            }
            catch (Exception er)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.btActiver_Click {0} - Version {1}", er.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void btDesactiver_Click(object sender, EventArgs e) {
            try
            {
                if (estSelect()) {
                    // The same steps as activation with the flag reversed, using message keys 4
                    // and 5 instead of 2 and 3.
                    objCampagnes campagne = Campagnes.getCampagneByIdCampagne(getSelectGrid());
                    if (campagne != null) {
                        campagne.Actif = false;
                        if (Campagnes.update(campagne)) {
                            populateGrid_Campagnes();
                            printMsg.printMessageConfirmation(resmgr.GetString("list_action_4"));
                        }
                        else {
                            printMsg.printMessageErreur(resmgr.GetString("list_action_5"));
                        }
                    }
                    else {
                        printMsg.printMessageErreur(resmgr.GetString("list_action_5"));
                    }
                }

            }
            catch (Exception er)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.btDesactiver_Click {0} - Version {1}", er.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Mono refait les colonnes de la grille à la création de son handle, quand la page est
        /// affichée : leur réglage est donc repris une fois la page chargée.
        /// </summary>
        private void list_actions_Load(object sender, EventArgs e) {
            // The handler has no try/catch of its own, because populateGrid_Campagnes already
            // catches and logs.
            populateGrid_Campagnes();
        }

        private void btFiltrer_Click(object sender, EventArgs e) {
            try
            {
                populateGrid_Campagnes();
            }
            catch (Exception er)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.btFiltrer_Click {0} - Version {1}", er.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void dataGridView_Campagnes_SelectionChanged(object sender, EventArgs e) {
            try
            {
                // sender is the grid whenever WinForms raises this event, so the else branch runs
                // only when the handler is called directly with null.
                if (sender != null) {
                    dataGridView_CampagnesDevices.Visible = true;
                    // The device grid is filled before the buttons are toggled, so it empties even
                    // when no campaign row is selected.
                    populateGrid_DevicesCampagnes();
                    if (estSelect()) {
                        objCampagnes campagne = Campagnes.getCampagneByIdCampagne(getSelectGrid());
                        if (campagne != null) {
                            // Only the button that would change the state stays enabled. For
                            // example, an active campaign disables Activer and enables Desactiver.
                            // With no selection both keep their last state.
                            btActiver.Enabled = !campagne.Actif;
                            btDesactiver.Enabled = campagne.Actif;
                        }
                    }
                }
                else {
                    dataGridView_CampagnesDevices.Visible = false;
                }
            }
            catch (Exception er)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.dataGridView_Campagnes_SelectionChanged {0} - Version {1}", er.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private string getSelectGrid_devicecampagne() {
            try
            {
                // Unlike getSelectGrid, this accepts one or more selected rows and takes the
                // first. The device grid does not turn MultiSelect off.
                if (dataGridView_CampagnesDevices.SelectedRows.Count >= 1) return dataGridView_CampagnesDevices.SelectedRows[0].Cells["IDCampagneDevice"].Value.ToString();
            }
            catch (Exception e)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.getSelectGrid_devicecampagne {0} - Version {1}", e.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return null;
        }

        private void btResetStatut_Click(object sender, EventArgs e) {
            try
            {
                if (estSelect_devicecampagne()) {
                    // Deleting the device link row removes that device's recorded status and
                    // attempt count for the campaign. Only the device grid is refreshed.
                    CampagnesDevices.deleteByIdCampagneDevice(getSelectGrid_devicecampagne());
                    populateGrid_DevicesCampagnes();
                }
            }
            catch (Exception er)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.btResetStatut_Click {0} - Version {1}", er.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void btResetAll_Click(object sender, EventArgs e) {
            try
            {
                if (estSelect()) {
                    // Removes every device link of the selected campaign, clearing the device grid
                    // while the campaign row stays.
                    CampagnesDevices.deleteByIdCampagne(getSelectGrid());
                    populateGrid_DevicesCampagnes();
                }
            }
            catch (Exception er)
            {
                ExceptionLoggerWithSmtp.Error("list_actions.btResetAll_Click {0} - Version {1}", er.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created and the call comes from Dispose
            // rather than a finalizer. Child controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and nests them in three group boxes, inside BeginInit and
        /// SuspendLayout so that layout runs once at the end. ApplyResources takes each control's
        /// text, size and position from the form's resources by its name. Every click, selection
        /// and Load handler is attached here, so a new button needs its handler wired in this
        /// method.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(list_actions));
            btModifier = new Button();
            btSupprimer = new Button();
            lblTypeFichier = new Label();
            lblDate = new Label();
            cbType = new ComboBox();
            txtDate = new TextBox();
            btActiver = new Button();
            btDesactiver = new Button();
            btFiltrer = new Button();
            dataGridView_CampagnesDevices = new DataGridView();
            groupBox_Filtre = new GroupBox();
            pictureBox1 = new PictureBox();
            groupBox_Campagne = new GroupBox();
            pictureBox2 = new PictureBox();
            dataGridView_Campagnes = new DataGridView();
            groupBox_Device = new GroupBox();
            btResetStatut = new Button();
            btResetAll = new Button();
            pictureBox3 = new PictureBox();
            lblTitre = new Label();
            ((ISupportInitialize)dataGridView_CampagnesDevices).BeginInit();
            groupBox_Filtre.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            groupBox_Campagne.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)dataGridView_Campagnes).BeginInit();
            groupBox_Device.SuspendLayout();
            ((ISupportInitialize)pictureBox3).BeginInit();
            SuspendLayout();
            // 
            // btModifier
            // 
            resources.ApplyResources(btModifier, "btModifier");
            btModifier.Name = "btModifier";
            btModifier.UseVisualStyleBackColor = true;
            btModifier.Click += new EventHandler(btModifier_Click);
            // 
            // btSupprimer
            // 
            resources.ApplyResources(btSupprimer, "btSupprimer");
            btSupprimer.Name = "btSupprimer";
            btSupprimer.UseVisualStyleBackColor = true;
            btSupprimer.Click += new EventHandler(btSupprimer_Click);
            // 
            // lblTypeFichier
            // 
            resources.ApplyResources(lblTypeFichier, "lblTypeFichier");
            lblTypeFichier.Name = "lblTypeFichier";
            // 
            // lblDate
            // 
            resources.ApplyResources(lblDate, "lblDate");
            lblDate.Name = "lblDate";
            // 
            // cbType
            // 
            cbType.FormattingEnabled = true;
            resources.ApplyResources(cbType, "cbType");
            cbType.Name = "cbType";
            // 
            // txtDate
            // 
            resources.ApplyResources(txtDate, "txtDate");
            txtDate.Name = "txtDate";
            // 
            // btActiver
            // 
            resources.ApplyResources(btActiver, "btActiver");
            btActiver.Name = "btActiver";
            btActiver.UseVisualStyleBackColor = true;
            btActiver.Click += new EventHandler(btActiver_Click);
            // 
            // btDesactiver
            // 
            resources.ApplyResources(btDesactiver, "btDesactiver");
            btDesactiver.Name = "btDesactiver";
            btDesactiver.UseVisualStyleBackColor = true;
            btDesactiver.Click += new EventHandler(btDesactiver_Click);
            // 
            // btFiltrer
            // 
            resources.ApplyResources(btFiltrer, "btFiltrer");
            btFiltrer.Name = "btFiltrer";
            btFiltrer.UseVisualStyleBackColor = true;
            btFiltrer.Click += new EventHandler(btFiltrer_Click);
            // 
            // dataGridView_CampagnesDevices
            // 
            dataGridView_CampagnesDevices.AllowUserToAddRows = false;
            dataGridView_CampagnesDevices.AllowUserToDeleteRows = false;
            dataGridView_CampagnesDevices.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(dataGridView_CampagnesDevices, "dataGridView_CampagnesDevices");
            dataGridView_CampagnesDevices.Name = "dataGridView_CampagnesDevices";
            // 
            // groupBox_Filtre
            // 
            groupBox_Filtre.Controls.Add(pictureBox1);
            groupBox_Filtre.Controls.Add(cbType);
            groupBox_Filtre.Controls.Add(lblTypeFichier);
            groupBox_Filtre.Controls.Add(btFiltrer);
            groupBox_Filtre.Controls.Add(lblDate);
            groupBox_Filtre.Controls.Add(txtDate);
            resources.ApplyResources(groupBox_Filtre, "groupBox_Filtre");
            groupBox_Filtre.Name = "groupBox_Filtre";
            groupBox_Filtre.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.filtre;
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            // 
            // groupBox_Campagne
            // 
            groupBox_Campagne.Controls.Add(pictureBox2);
            groupBox_Campagne.Controls.Add(dataGridView_Campagnes);
            groupBox_Campagne.Controls.Add(btModifier);
            groupBox_Campagne.Controls.Add(btDesactiver);
            groupBox_Campagne.Controls.Add(btSupprimer);
            groupBox_Campagne.Controls.Add(btActiver);
            resources.ApplyResources(groupBox_Campagne, "groupBox_Campagne");
            groupBox_Campagne.Name = "groupBox_Campagne";
            groupBox_Campagne.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Properties.Resources.campagnes;
            resources.ApplyResources(pictureBox2, "pictureBox2");
            pictureBox2.Name = "pictureBox2";
            pictureBox2.TabStop = false;
            // 
            // dataGridView_Campagnes
            // 
            dataGridView_Campagnes.AllowUserToAddRows = false;
            dataGridView_Campagnes.AllowUserToDeleteRows = false;
            dataGridView_Campagnes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(dataGridView_Campagnes, "dataGridView_Campagnes");
            dataGridView_Campagnes.MultiSelect = false;
            dataGridView_Campagnes.Name = "dataGridView_Campagnes";
            dataGridView_Campagnes.ReadOnly = true;
            dataGridView_Campagnes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView_Campagnes.SelectionChanged += new EventHandler(dataGridView_Campagnes_SelectionChanged);
            // 
            // groupBox_Device
            // 
            groupBox_Device.Controls.Add(btResetStatut);
            groupBox_Device.Controls.Add(btResetAll);
            groupBox_Device.Controls.Add(pictureBox3);
            groupBox_Device.Controls.Add(dataGridView_CampagnesDevices);
            resources.ApplyResources(groupBox_Device, "groupBox_Device");
            groupBox_Device.Name = "groupBox_Device";
            groupBox_Device.TabStop = false;
            // 
            // btResetStatut
            // 
            resources.ApplyResources(btResetStatut, "btResetStatut");
            btResetStatut.Name = "btResetStatut";
            btResetStatut.UseVisualStyleBackColor = true;
            btResetStatut.Click += new EventHandler(btResetStatut_Click);
            // 
            // btResetAll
            // 
            resources.ApplyResources(btResetAll, "btResetAll");
            btResetAll.Name = "btResetAll";
            btResetAll.UseVisualStyleBackColor = true;
            btResetAll.Click += new EventHandler(btResetAll_Click);
            // 
            // pictureBox3
            // 
            pictureBox3.Image = Properties.Resources.mobile;
            resources.ApplyResources(pictureBox3, "pictureBox3");
            pictureBox3.Name = "pictureBox3";
            pictureBox3.TabStop = false;
            // 
            // lblTitre
            // 
            resources.ApplyResources(lblTitre, "lblTitre");
            lblTitre.Name = "lblTitre";
            // 
            // list_actions
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lblTitre);
            Controls.Add(groupBox_Device);
            Controls.Add(groupBox_Campagne);
            Controls.Add(groupBox_Filtre);
            Name = "list_actions";
            Load += new EventHandler(list_actions_Load);
            ((ISupportInitialize)dataGridView_CampagnesDevices).EndInit();
            groupBox_Filtre.ResumeLayout(false);
            groupBox_Filtre.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            groupBox_Campagne.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)dataGridView_Campagnes).EndInit();
            groupBox_Device.ResumeLayout(false);
            ((ISupportInitialize)pictureBox3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
