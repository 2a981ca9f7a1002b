/*
 * A Windows Forms user control that lists devices in one grid, filtered by the manufacturer combo
 * box and by a blacklist flag fixed at construction, and shows the campaign records of the
 * selected device in a second grid. The constructor builds the controls, fills the combo box and
 * then fills the device grid, and Load fills the device grid again. Rebinding the device grid
 * raises SelectionChanged, which refills the campaign grid and sets the two blacklist buttons.
 * Each button calls the static Devices or CampagnesDevices methods and then refills one of the
 * grids. Each operation catches its own exceptions and logs them with the assembly version instead
 * of letting them propagate.
 */
namespace bluetooth
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;
    using DalBalBluetoothAppl;
    using DalBalBluetoothAppl.Bal;
    using static DalBalBluetoothAppl.Log;
    using DalBalBluetoothAppl.Objet;

    /// <summary>
    /// Class : list_mobile
    /// Description : liste des devices et de leurs statuts par campagne
    /// </summary>
    /// <remarks></remarks>
    public class list_mobile : UserControl
    {
        private IContainer components;
        private Label lblConstructeur;
        private ComboBox cbConstructeur;
        private DataGridView dataGridView_Devices;
        private Button btDelBlacklist;
        private Button btBlacklist;
        private Button btFiltrer;
        private Button btSupprimer;
        private Button btAllSupprimer;
        private Button btResetAll;
        private DataGridView dataGridView_CampagnesDevices;
        private GroupBox groupBox_Filtrer;
        private GroupBox groupBox_Devices;
        private GroupBox groupBox_Campagne;
        private Label lblTitre;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Button btResetStatut;

        /// <summary>
        /// Set only by the parameterized constructor, so the default constructor leaves it false.
        /// Every refill passes its ToString form, "True" or "False", to Devices.getDevicesByFiltre.
        /// Because the field is readonly, one instance keeps the same filter for its whole
        /// lifetime.
        /// </summary>
        private readonly bool blackliste;

        /// <summary>
        ///   lien vers fichier dresource
        /// </summary>
        ///<remarks></remarks>
        private readonly ResourceManager resmgr = new ResourceManager("bluetooth.global", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Class Constructor : list_mobile 
        /// </summary>
        public list_mobile()
        {
            // The order matters. InitializeComponent creates cbConstructeur, InitListes binds and
            // selects it, and populateGrid_Devices reads that selection. If any step throws, the
            // exception is only logged and the control can be left partly filled.
            try
            {
                InitializeComponent();
                InitListes();
                populateGrid_Devices();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.list_mobile {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
        }

        /// <summary>
        /// Class Constructor : List_mobile (Parametered, some controls, attributes, variables intialized content)
        /// Class constructor permet d'avoir une fenetre devices black ou pas
        /// </summary>
        /// <param name="boolBlacklist"></param>
        public list_mobile(bool boolBlacklist)
        {
            try
            {
                // The flag is assigned before populateGrid_Devices runs, because that call reads
                // it to build the filter.
                this.blackliste = boolBlacklist;
                this.InitializeComponent();
                this.InitListes();
                this.populateGrid_Devices();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.list_mobile {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ApplyResources reads sizes, positions and texts from the resx of
        /// list_mobile, and the event handlers are wired here. Both grids are read-only, select
        /// full rows and have MultiSelect off, so SelectedRows holds at most one row; the
        /// getSelectGrid helpers depend on this. BeginInit and SuspendLayout are paired with
        /// EndInit and ResumeLayout at the end, so layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(list_mobile));
            this.lblConstructeur = new Label();
            this.cbConstructeur = new ComboBox();
            this.dataGridView_Devices = new DataGridView();
            this.btDelBlacklist = new Button();
            this.btBlacklist = new Button();
            this.btFiltrer = new Button();
            this.btSupprimer = new Button();
            this.btAllSupprimer = new Button();
            this.btResetAll = new Button();
            this.dataGridView_CampagnesDevices = new DataGridView();
            this.groupBox_Filtrer = new GroupBox();
            this.pictureBox3 = new PictureBox();
            this.groupBox_Devices = new GroupBox();
            this.pictureBox2 = new PictureBox();
            this.groupBox_Campagne = new GroupBox();
            this.btResetStatut = new Button();
            this.pictureBox1 = new PictureBox();
            this.lblTitre = new Label();
            ((ISupportInitialize)this.dataGridView_Devices).BeginInit();
            ((ISupportInitialize)this.dataGridView_CampagnesDevices).BeginInit();
            this.groupBox_Filtrer.SuspendLayout();
            ((ISupportInitialize)this.pictureBox3).BeginInit();
            this.groupBox_Devices.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            this.groupBox_Campagne.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // lblConstructeur
            // 
            this.lblConstructeur.AccessibleDescription = null;
            this.lblConstructeur.AccessibleName = null;
            resources.ApplyResources(this.lblConstructeur, "lblConstructeur");
            this.lblConstructeur.Font = null;
            this.lblConstructeur.Name = "lblConstructeur";
            // 
            // cbConstructeur
            // 
            this.cbConstructeur.AccessibleDescription = null;
            this.cbConstructeur.AccessibleName = null;
            resources.ApplyResources(this.cbConstructeur, "cbConstructeur");
            this.cbConstructeur.BackgroundImage = null;
            this.cbConstructeur.Font = null;
            this.cbConstructeur.FormattingEnabled = true;
            this.cbConstructeur.Name = "cbConstructeur";
            // 
            // dataGridView_Devices
            // 
            this.dataGridView_Devices.AccessibleDescription = null;
            this.dataGridView_Devices.AccessibleName = null;
            this.dataGridView_Devices.AllowUserToAddRows = false;
            this.dataGridView_Devices.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dataGridView_Devices, "dataGridView_Devices");
            this.dataGridView_Devices.BackgroundImage = null;
            this.dataGridView_Devices.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Devices.Font = null;
            this.dataGridView_Devices.MultiSelect = false;
            this.dataGridView_Devices.Name = "dataGridView_Devices";
            this.dataGridView_Devices.ReadOnly = true;
            this.dataGridView_Devices.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Devices.SelectionChanged += new EventHandler(this.dataGridView_Devices_SelectionChanged);
            // 
            // btDelBlacklist
            // 
            this.btDelBlacklist.AccessibleDescription = null;
            this.btDelBlacklist.AccessibleName = null;
            resources.ApplyResources(this.btDelBlacklist, "btDelBlacklist");
            this.btDelBlacklist.BackgroundImage = null;
            this.btDelBlacklist.Font = null;
            this.btDelBlacklist.Name = "btDelBlacklist";
            this.btDelBlacklist.UseVisualStyleBackColor = true;
            this.btDelBlacklist.Click += new EventHandler(this.btDelBlacklist_Click);
            // 
            // btBlacklist
            // 
            this.btBlacklist.AccessibleDescription = null;
            this.btBlacklist.AccessibleName = null;
            resources.ApplyResources(this.btBlacklist, "btBlacklist");
            this.btBlacklist.BackgroundImage = null;
            this.btBlacklist.Font = null;
            this.btBlacklist.Name = "btBlacklist";
            this.btBlacklist.UseVisualStyleBackColor = true;
            this.btBlacklist.Click += new EventHandler(this.btBlacklist_Click);
            // 
            // btFiltrer
            // 
            this.btFiltrer.AccessibleDescription = null;
            this.btFiltrer.AccessibleName = null;
            resources.ApplyResources(this.btFiltrer, "btFiltrer");
            this.btFiltrer.BackgroundImage = null;
            this.btFiltrer.Font = null;
            this.btFiltrer.Name = "btFiltrer";
            this.btFiltrer.UseVisualStyleBackColor = true;
            this.btFiltrer.Click += new EventHandler(this.btFiltrer_Click);
            // 
            // btSupprimer
            // 
            this.btSupprimer.AccessibleDescription = null;
            this.btSupprimer.AccessibleName = null;
            resources.ApplyResources(this.btSupprimer, "btSupprimer");
            this.btSupprimer.BackgroundImage = null;
            this.btSupprimer.Font = null;
            this.btSupprimer.Name = "btSupprimer";
            this.btSupprimer.UseVisualStyleBackColor = true;
            this.btSupprimer.Click += new EventHandler(this.btSupprimer_Click);
            // 
            // btAllSupprimer
            // 
            this.btAllSupprimer.AccessibleDescription = null;
            this.btAllSupprimer.AccessibleName = null;
            resources.ApplyResources(this.btAllSupprimer, "btAllSupprimer");
            this.btAllSupprimer.BackgroundImage = null;
            this.btAllSupprimer.Font = null;
            this.btAllSupprimer.Name = "btAllSupprimer";
            this.btAllSupprimer.UseVisualStyleBackColor = true;
            this.btAllSupprimer.Click += new EventHandler(this.btAllSupprimer_Click);
            // 
            // btResetAll
            // 
            this.btResetAll.AccessibleDescription = null;
            this.btResetAll.AccessibleName = null;
            resources.ApplyResources(this.btResetAll, "btResetAll");
            this.btResetAll.BackgroundImage = null;
            this.btResetAll.Font = null;
            this.btResetAll.Name = "btResetAll";
            this.btResetAll.UseVisualStyleBackColor = true;
            this.btResetAll.Click += new EventHandler(this.btResetAll_Click);
            // 
            // dataGridView_CampagnesDevices
            // 
            this.dataGridView_CampagnesDevices.AccessibleDescription = null;
            this.dataGridView_CampagnesDevices.AccessibleName = null;
            this.dataGridView_CampagnesDevices.AllowUserToAddRows = false;
            this.dataGridView_CampagnesDevices.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dataGridView_CampagnesDevices, "dataGridView_CampagnesDevices");
            this.dataGridView_CampagnesDevices.BackgroundImage = null;
            this.dataGridView_CampagnesDevices.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CampagnesDevices.Font = null;
            this.dataGridView_CampagnesDevices.MultiSelect = false;
            this.dataGridView_CampagnesDevices.Name = "dataGridView_CampagnesDevices";
            this.dataGridView_CampagnesDevices.ReadOnly = true;
            this.dataGridView_CampagnesDevices.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // groupBox_Filtrer
            // 
            this.groupBox_Filtrer.AccessibleDescription = null;
            this.groupBox_Filtrer.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Filtrer, "groupBox_Filtrer");
            this.groupBox_Filtrer.BackgroundImage = null;
            this.groupBox_Filtrer.Controls.Add(this.pictureBox3);
            this.groupBox_Filtrer.Controls.Add(this.lblConstructeur);
            this.groupBox_Filtrer.Controls.Add(this.cbConstructeur);
            this.groupBox_Filtrer.Controls.Add(this.btFiltrer);
            this.groupBox_Filtrer.Font = null;
            this.groupBox_Filtrer.Name = "groupBox_Filtrer";
            this.groupBox_Filtrer.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.AccessibleDescription = null;
            this.pictureBox3.AccessibleName = null;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.BackgroundImage = null;
            this.pictureBox3.Font = null;
            this.pictureBox3.Image = global::bluetooth.Properties.Resources.filtre;
            this.pictureBox3.ImageLocation = null;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // groupBox_Devices
            // 
            this.groupBox_Devices.AccessibleDescription = null;
            this.groupBox_Devices.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Devices, "groupBox_Devices");
            this.groupBox_Devices.BackgroundImage = null;
            this.groupBox_Devices.Controls.Add(this.pictureBox2);
            this.groupBox_Devices.Controls.Add(this.dataGridView_Devices);
            this.groupBox_Devices.Controls.Add(this.btBlacklist);
            this.groupBox_Devices.Controls.Add(this.btDelBlacklist);
            this.groupBox_Devices.Controls.Add(this.btSupprimer);
            this.groupBox_Devices.Controls.Add(this.btAllSupprimer);
            this.groupBox_Devices.Font = null;
            this.groupBox_Devices.Name = "groupBox_Devices";
            this.groupBox_Devices.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = null;
            this.pictureBox2.AccessibleName = null;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackgroundImage = null;
            this.pictureBox2.Font = null;
            this.pictureBox2.Image = global::bluetooth.Properties.Resources.mobile;
            this.pictureBox2.ImageLocation = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // groupBox_Campagne
            // 
            this.groupBox_Campagne.AccessibleDescription = null;
            this.groupBox_Campagne.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Campagne, "groupBox_Campagne");
            this.groupBox_Campagne.BackgroundImage = null;
            this.groupBox_Campagne.Controls.Add(this.btResetStatut);
            this.groupBox_Campagne.Controls.Add(this.pictureBox1);
            this.groupBox_Campagne.Controls.Add(this.dataGridView_CampagnesDevices);
            this.groupBox_Campagne.Controls.Add(this.btResetAll);
            this.groupBox_Campagne.Font = null;
            this.groupBox_Campagne.Name = "groupBox_Campagne";
            this.groupBox_Campagne.TabStop = false;
            // 
            // btResetStatut
            // 
            this.btResetStatut.AccessibleDescription = null;
            this.btResetStatut.AccessibleName = null;
            resources.ApplyResources(this.btResetStatut, "btResetStatut");
            this.btResetStatut.BackgroundImage = null;
            this.btResetStatut.Font = null;
            this.btResetStatut.Name = "btResetStatut";
            this.btResetStatut.UseVisualStyleBackColor = true;
            this.btResetStatut.Click += new EventHandler(this.btResetStatut_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.campagnes;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblTitre
            // 
            this.lblTitre.AccessibleDescription = null;
            this.lblTitre.AccessibleName = null;
            resources.ApplyResources(this.lblTitre, "lblTitre");
            this.lblTitre.Name = "lblTitre";
            // 
            // list_mobile
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lblTitre);
            this.Controls.Add(this.groupBox_Campagne);
            this.Controls.Add(this.groupBox_Devices);
            this.Controls.Add(this.groupBox_Filtrer);
            this.Font = null;
            this.Name = "list_mobile";
            this.Load += new EventHandler(this.list_mobile_Load);
            ((ISupportInitialize)this.dataGridView_Devices).EndInit();
            ((ISupportInitialize)this.dataGridView_CampagnesDevices).EndInit();
            this.groupBox_Filtrer.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox3).EndInit();
            this.groupBox_Devices.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            this.groupBox_Campagne.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Class Method   : populateGrid_Devices
        /// Description    : Remplit la grille des devices selon le filtre constructeur
        /// </summary>
        /// <remarks></remarks>
        private void populateGrid_Devices()
        {
            try
            {
                var sortableSearchableList = new SortableSearchableList<objDevices>();

                // SelectedIndex is -1 only when nothing is selected, and then no manufacturer
                // filter is passed. Once InitListes has run, index 0 is the placeholder entry, and
                // its value is passed unchanged.
                string constr = cbConstructeur.SelectedIndex >= 0 ? cbConstructeur.SelectedValue.ToString() : null;

                // The first and last filter arguments are left null. The manufacturer value and
                // the blacklist flag as text are the only filters this control supplies.
                List<objDevices> devices = Devices.getDevicesByFiltre(null, constr, blackliste.ToString(), null);
                foreach (objDevices d in devices)
                {
                    // Removes every "cod" substring from the returned objects themselves, so
                    // "cod12" is shown as "12". A null Type throws here, and the catch then leaves
                    // the grid with its previous rows.
                    d.Type = d.Type.Replace("cod", "");
                    sortableSearchableList.Add(d);
                }

                // Reassigning the list rebinds the grid and raises SelectionChanged, so the
                // campaign grid is refilled as part of this call. A new binding source each time:
                // Mono's CurrencyManager keeps its old position over a shorter list.
                var bsBindingSource_devices = new BindingSource(sortableSearchableList, null);
                dataGridView_Devices.DataSource = bsBindingSource_devices;


                // Columns are named after the objDevices properties. IDDevice is hidden rather
                // than removed, because getSelectGrid reads its cell value to identify the
                // selected device.
                dataGridView_Devices.Columns["IDDevice"].Visible = false;
                dataGridView_Devices.Columns["IDBrand"].Visible = false;


                // Widths are in pixels. Columns not listed here keep the grid's default width.
                dataGridView_Devices.Columns["Adresse"].Width = 120;
                dataGridView_Devices.Columns["Fk_brand"].Width = 155;
                dataGridView_Devices.Columns["Nom"].Width = 120;
                dataGridView_Devices.Columns["Type"].Width = 120;
                dataGridView_Devices.Columns["Blackliste"].Width = 70;


                // DisplayIndex changes only the on-screen order. Code still finds columns by name,
                // so the Columns["..."] lookups are unaffected.
                dataGridView_Devices.Columns["Nom"].DisplayIndex = 0;
                dataGridView_Devices.Columns["Adresse"].DisplayIndex = 1;
                dataGridView_Devices.Columns["Fk_brand"].DisplayIndex = 2;
                dataGridView_Devices.Columns["Type"].DisplayIndex = 3;
                dataGridView_Devices.Columns["Blackliste"].DisplayIndex = 4;


                // Only four headers are localized. Blackliste keeps the header generated from its
                // property name.
                dataGridView_Devices.Columns["Adresse"].HeaderText = resmgr.GetString("col_adresse");
                dataGridView_Devices.Columns["Fk_brand"].HeaderText = resmgr.GetString("col_marque");
                dataGridView_Devices.Columns["Nom"].HeaderText = resmgr.GetString("col_nom");
                dataGridView_Devices.Columns["Type"].HeaderText = resmgr.GetString("col_type");
            }
            catch (Exception ex)
            {
                // Nothing is rethrown. A failure before the DataSource assignment leaves the grid
                // showing the old list.
                ExceptionLoggerWithSmtp.Error("list_mobile.populateGrid_Devices {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
         
        }


        /// <summary>
        /// Fills the campaign grid for the device selected in the device grid. With no selection it
        /// binds an empty list, which clears the grid. It runs from SelectionChanged and after each
        /// campaign-record deletion.
        /// </summary>
        private void populateGrid_DevicesCampagnes()
        {
            try
            {
                var sortableSearchableList = new SortableSearchableList<objCampagnesDevices>();

                if (estSelect())
                {
                    // estSelect checks for at least one selected row, and getSelectGrid requires
                    // exactly one. With MultiSelect off both conditions hold together, so a real
                    // device id is passed.
                    List<objCampagnesDevices> campagnesDevices = CampagnesDevices.getCampagnesDevicesByIdDevice(getSelectGrid());

                    foreach (objCampagnesDevices d in campagnesDevices)
                    {
                        // The raw status code is compared with each of the five constants in turn.
                        // A code that matches none becomes an empty label. If two constants were
                        // equal, the later check would win.
                        string statut = "";

                        if (d.Status == CampagnesDevices.returnAccepte) statut = resmgr.GetString("statut_accepte");
                        if (d.Status == CampagnesDevices.returnEchec) statut = resmgr.GetString("statut_echec");
                        if (d.Status == CampagnesDevices.returnEnvoye) statut = resmgr.GetString("statut_envoye");
                        if (d.Status == CampagnesDevices.returnRefuse) statut = resmgr.GetString("statut_refuse");
                        if (d.Status == CampagnesDevices.returnTentatives) statut = resmgr.GetString("statut_tentative");

                        // Overwrites the code in the object with its localized label, so the
                        // grid's Status column shows display text, not the stored code.
                        d.Status = statut;

                        sortableSearchableList.Add(d);
                    }
                }

                var bsBindingSource_campagnesdevices = new BindingSource(sortableSearchableList, null);
                dataGridView_CampagnesDevices.DataSource = bsBindingSource_campagnesdevices;


                // IDCampagneDevice stays in the grid, only hidden, because
                // getSelectGrid_devicecampagne reads it to choose the record to delete.
                dataGridView_CampagnesDevices.Columns["IDCampagneDevice"].Visible = false;
                dataGridView_CampagnesDevices.Columns["IDCampagne"].Visible = false;
                dataGridView_CampagnesDevices.Columns["IDDevice"].Visible = false;
                dataGridView_CampagnesDevices.Columns["Fk_nom"].Visible = false;
                dataGridView_CampagnesDevices.Columns["Fk_adresse"].Visible = false;

                dataGridView_CampagnesDevices.Columns["Date"].Width = 110;
                dataGridView_CampagnesDevices.Columns["NbTentatives"].Width = 100;
                dataGridView_CampagnesDevices.Columns["Status"].Width = 100;
                dataGridView_CampagnesDevices.Columns["Fk_description"].Width = 185;
                dataGridView_CampagnesDevices.Columns["Fk_type"].Width = 90;


                // Sets the order Date, description, type, status, attempt count at positions 0, 1,
                // 3, 4 and 5. The grid moves the other columns so that display indexes stay
                // unique.
                dataGridView_CampagnesDevices.Columns["Date"].DisplayIndex = 0;
                dataGridView_CampagnesDevices.Columns["NbTentatives"].DisplayIndex = 5;
                dataGridView_CampagnesDevices.Columns["Status"].DisplayIndex = 4;
                dataGridView_CampagnesDevices.Columns["Fk_description"].DisplayIndex = 1;
                dataGridView_CampagnesDevices.Columns["Fk_type"].DisplayIndex = 3;


                // Fk_adresse is hidden above, so its localized header is set but not seen while
                // the column stays hidden.
                dataGridView_CampagnesDevices.Columns["Fk_adresse"].HeaderText = resmgr.GetString("col_adresse");
                dataGridView_CampagnesDevices.Columns["NbTentatives"].HeaderText = resmgr.GetString("col_tentatives");
                dataGridView_CampagnesDevices.Columns["Status"].HeaderText = resmgr.GetString("col_status");
                dataGridView_CampagnesDevices.Columns["Fk_description"].HeaderText = resmgr.GetString("col_description");
                dataGridView_CampagnesDevices.Columns["Fk_type"].HeaderText = resmgr.GetString("col_type");
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.populateGrid_DevicesCampagnes {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
           
        }


        /// <summary>
        /// Methode InitListes l'ensemble des listes.
        /// </summary>
        protected void InitListes()
        {
            // Loads the manufacturers into the filter combo box and puts a placeholder shown as
            // "---" at index 0 of the returned list. Selecting index 0 guarantees that
            // populateGrid_Devices sees a selected index of 0 or more. ValueMember "Id" is what
            // populateGrid_Devices reads, and DisplayMember "Description" is what the user sees.
            try
            {
                List<objCombobox> constructeur = Devices.getAllConstructeurDevices();
                constructeur.Insert(0, new objCombobox("", "---"));

                cbConstructeur.DataSource = constructeur;
                cbConstructeur.ValueMember = "Id";
                cbConstructeur.DisplayMember = "Description";
                cbConstructeur.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.InitListes {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
        }

        /// <summary>
        /// True when the device grid has a selected row. With MultiSelect off this means exactly
        /// one row.
        /// </summary>
        private bool estSelect()
        {
            return dataGridView_Devices.SelectedRows.Count >= 1;
        }


        /// <summary>
        /// Same check as estSelect, applied to the campaign grid.
        /// </summary>
        private bool estSelect_devicecampagne()
        {
            return dataGridView_CampagnesDevices.SelectedRows.Count >= 1;
        }

        /// <summary>
        /// Returns the hidden IDDevice cell of the single selected row as a string, or null when
        /// the selected row count is not exactly one. If the cell value is null, ToString throws;
        /// the exception is logged and null is returned.
        /// </summary>
        private String getSelectGrid()
        {
            try
            {
                if (dataGridView_Devices.SelectedRows.Count == 1)
                    return dataGridView_Devices.SelectedRows[0].Cells["IDDevice"].Value.ToString();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.getSelectGrid {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
        
            return null;
        }


        /// <summary>
        /// Same as getSelectGrid, but returns IDCampagneDevice from the campaign grid.
        /// </summary>
        private String getSelectGrid_devicecampagne()
        {
            try
            {
                if (dataGridView_CampagnesDevices.SelectedRows.Count == 1)
                    return dataGridView_CampagnesDevices.SelectedRows[0].Cells["IDCampagneDevice"].Value.ToString();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.getSelectGrid_devicecampagne {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
           
            return null;
        }

        /// <summary>
        /// Reloads the selected device from storage, sets its blacklist flag and saves it. On
        /// success the device grid is refilled before the confirmation is shown. With no selection
        /// the click does nothing, and a missing device or a failed update shows the same error
        /// message.
        /// </summary>
        private void btBlacklist_Click(object sender, EventArgs e)
        {
            try
            {
                if (estSelect())
                {
                    objDevices device = Devices.getDeviceByID(getSelectGrid());
                    if (device != null)
                    {
                        device.Blackliste = true;
                        if (Devices.update(device))
                        {
                            populateGrid_Devices();

                            printMsg.printMessageConfirmation(resmgr.GetString("list_mobile_1"));
                        }
                        else
                        {
                            printMsg.printMessageErreur(resmgr.GetString("list_mobile_2"));
                        }
                    }
                    else
                    {
                        printMsg.printMessageErreur(resmgr.GetString("list_mobile_2"));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.btBlacklist_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
         
        }

        /// <summary>
        /// Mirrors btBlacklist_Click but clears the flag, and shows its own message keys.
        /// </summary>
        private void btDelBlacklist_Click(object sender, EventArgs e)
        {
            try
            {
                if (estSelect())
                {
                    objDevices device = Devices.getDeviceByID(getSelectGrid());
                    if (device != null)
                    {
                        device.Blackliste = false;
                        if (Devices.update(device))
                        {
                            populateGrid_Devices();

                            printMsg.printMessageConfirmation(resmgr.GetString("list_mobile_3"));
                        }
                        else
                        {
                            printMsg.printMessageErreur(resmgr.GetString("list_mobile_4"));
                        }
                    }
                    else
                    {
                        printMsg.printMessageErreur(resmgr.GetString("list_mobile_4"));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.btDelBlacklist_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
         
        }

        /// <summary>
        /// Deletes every campaign record of the selected device first, then the device itself. If
        /// the device cannot be found or deleted, the error appears after its campaign records are
        /// already gone. On success only the device grid is refilled, which in turn refreshes the
        /// campaign grid through SelectionChanged.
        /// </summary>
        private void btSupprimer_Click(object sender, EventArgs e)
        {
            try
            {
                if (estSelect())
                {
                    List<objCampagnesDevices> campagnesDevices = CampagnesDevices.getCampagnesDevicesByIdDevice(getSelectGrid());
                    if (campagnesDevices.Count > 0)
                    {
                        foreach (objCampagnesDevices o in campagnesDevices)
                        {
                            CampagnesDevices.delete(o);
                        }
                    }

                    // Reads the selection again. Nothing between the two calls rebinds the grid,
                    // so the same device id is returned.
                    objDevices device = Devices.getDeviceByID(getSelectGrid());
                    if (device != null )
                    {
                        if (Devices.delete(device))
                        {
                            populateGrid_Devices();
                        }
                        else
                        {
                            printMsg.printMessageErreur(resmgr.GetString("list_mobile_5"));
                        }
                    }
                    else
                    {
                        printMsg.printMessageErreur(resmgr.GetString("list_mobile_5"));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.btSupprimer_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
        }

        /// <summary>
        /// Mono refait les colonnes de la grille à la création de son handle, quand la page est
        /// affichée : leur réglage est donc repris une fois la page chargée.
        /// </summary>
        private void list_mobile_Load(object sender, EventArgs e)
        {
            // There is no try block here, because populateGrid_Devices catches and logs its own
            // errors.
            populateGrid_Devices();
        }

        /// <summary>
        /// Reruns the device query with whatever manufacturer is currently chosen in the combo box.
        /// </summary>
        private void btFiltrer_Click(object sender, EventArgs e)
        {
            try
            {
                populateGrid_Devices();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.btFiltrer_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
        
        }

        /// <summary>
        /// Needs no selection and asks for no confirmation. All campaign records are deleted before
        /// all devices, and only the result of Devices.deleteAll decides between refilling the grid
        /// and showing the error.
        /// </summary>
        private void btAllSupprimer_Click(object sender, EventArgs e)
        {
            try
            {
                // supprime tout campagnes devices
                CampagnesDevices.deleteAll();
                // supprime tout devices
                if (Devices.deleteAll())
                {
                    populateGrid_Devices();
                }
                else
                {
                    printMsg.printMessageErreur(resmgr.GetString("list_mobile_6"));
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.btAllSupprimer_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
        }

        /// <summary>
        /// Deletes all campaign records of the selected device only, then refills the campaign
        /// grid. The device grid is left unchanged.
        /// </summary>
        private void btResetAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (estSelect())
                {
                    // reinitialise status device campagne
                    CampagnesDevices.deleteByIdDevice(getSelectGrid());

                    populateGrid_DevicesCampagnes();
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.btResetAll_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
        
        }

        /// <summary>
        /// Raised by user clicks and also by every rebinding of the device grid. When raised by the
        /// grid, sender is the grid itself, so the branch that hides the campaign grid runs only on
        /// a direct call with null.
        /// </summary>
        private void dataGridView_Devices_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    dataGridView_CampagnesDevices.Visible = true;
                    populateGrid_DevicesCampagnes();

                    if (estSelect())
                    {
                        objDevices device = Devices.getDeviceByID(getSelectGrid());
                        if (device != null)
                        {
                            // The two buttons are set to opposite states from the stored flag. If
                            // the device lookup returns null, both keep their previous states.
                            btBlacklist.Enabled = !device.Blackliste;
                            btDelBlacklist.Enabled = device.Blackliste;
                        }
                    }
                }
                else
                {
                    dataGridView_CampagnesDevices.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.dataGridView_Devices_SelectionChanged {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
          
        }

        /// <summary>
        /// reset status de device campagne
        /// !!! supprime l'enregistrement !!!
        /// </summary>
        private void btResetStatut_Click(object sender, EventArgs e)
        {
            try
            {
                if (estSelect_devicecampagne())
                {
                    // reinitialise status device campagne
                    CampagnesDevices.deleteByIdCampagneDevice(getSelectGrid_devicecampagne());

                    populateGrid_DevicesCampagnes();
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("list_mobile.btResetStatut_Click {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version);
            }
          
        }
    }
}
