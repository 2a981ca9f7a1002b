namespace bluetooth
{
    partial class settings_appli
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(settings_appli));
            this.lblTitre = new System.Windows.Forms.Label();
            this.btSave = new System.Windows.Forms.Button();
            this.cbImage = new System.Windows.Forms.CheckBox();
            this.cbVideo = new System.Windows.Forms.CheckBox();
            this.cbMusic = new System.Windows.Forms.CheckBox();
            this.cbVcard = new System.Windows.Forms.CheckBox();
            this.cbVcal = new System.Windows.Forms.CheckBox();
            this.cbFichier = new System.Windows.Forms.CheckBox();
            this.cbContenu = new System.Windows.Forms.CheckBox();
            this.lblBD_Actuelle = new System.Windows.Forms.Label();
            this.txtBdNouveau = new System.Windows.Forms.TextBox();
            this.btBdCreer = new System.Windows.Forms.Button();
            this.lblBdActuelle = new System.Windows.Forms.Label();
            this.lblBD_Nouvelle = new System.Windows.Forms.Label();
            this.lblBD_Ouvrir = new System.Windows.Forms.Label();
            this.btBdOuvrir = new System.Windows.Forms.Button();
            this.cbBdExitant = new System.Windows.Forms.ComboBox();
            this.btBdDel = new System.Windows.Forms.Button();
            this.groupBox_Module = new System.Windows.Forms.GroupBox();
            this.cbQRCode = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox_Database = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox_Langue = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btChangeLangue = new System.Windows.Forms.Button();
            this.lblLangueChoix = new System.Windows.Forms.Label();
            this.cbLangue = new System.Windows.Forms.ComboBox();
            this.groupBox_Module.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox_Database.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_Langue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitre
            // 
            this.lblTitre.AccessibleDescription = null;
            this.lblTitre.AccessibleName = null;
            resources.ApplyResources(this.lblTitre, "lblTitre");
            this.lblTitre.Name = "lblTitre";
            // 
            // btSave
            // 
            this.btSave.AccessibleDescription = null;
            this.btSave.AccessibleName = null;
            resources.ApplyResources(this.btSave, "btSave");
            this.btSave.BackgroundImage = null;
            this.btSave.Font = null;
            this.btSave.Name = "btSave";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // cbImage
            // 
            this.cbImage.AccessibleDescription = null;
            this.cbImage.AccessibleName = null;
            resources.ApplyResources(this.cbImage, "cbImage");
            this.cbImage.BackgroundImage = null;
            this.cbImage.Font = null;
            this.cbImage.Name = "cbImage";
            this.cbImage.UseVisualStyleBackColor = true;
            // 
            // cbVideo
            // 
            this.cbVideo.AccessibleDescription = null;
            this.cbVideo.AccessibleName = null;
            resources.ApplyResources(this.cbVideo, "cbVideo");
            this.cbVideo.BackgroundImage = null;
            this.cbVideo.Font = null;
            this.cbVideo.Name = "cbVideo";
            this.cbVideo.UseVisualStyleBackColor = true;
            // 
            // cbMusic
            // 
            this.cbMusic.AccessibleDescription = null;
            this.cbMusic.AccessibleName = null;
            resources.ApplyResources(this.cbMusic, "cbMusic");
            this.cbMusic.BackgroundImage = null;
            this.cbMusic.Font = null;
            this.cbMusic.Name = "cbMusic";
            this.cbMusic.UseVisualStyleBackColor = true;
            // 
            // cbVcard
            // 
            this.cbVcard.AccessibleDescription = null;
            this.cbVcard.AccessibleName = null;
            resources.ApplyResources(this.cbVcard, "cbVcard");
            this.cbVcard.BackgroundImage = null;
            this.cbVcard.Font = null;
            this.cbVcard.Name = "cbVcard";
            this.cbVcard.UseVisualStyleBackColor = true;
            // 
            // cbVcal
            // 
            this.cbVcal.AccessibleDescription = null;
            this.cbVcal.AccessibleName = null;
            resources.ApplyResources(this.cbVcal, "cbVcal");
            this.cbVcal.BackgroundImage = null;
            this.cbVcal.Font = null;
            this.cbVcal.Name = "cbVcal";
            this.cbVcal.UseVisualStyleBackColor = true;
            // 
            // cbFichier
            // 
            this.cbFichier.AccessibleDescription = null;
            this.cbFichier.AccessibleName = null;
            resources.ApplyResources(this.cbFichier, "cbFichier");
            this.cbFichier.BackgroundImage = null;
            this.cbFichier.Font = null;
            this.cbFichier.Name = "cbFichier";
            this.cbFichier.UseVisualStyleBackColor = true;
            // 
            // cbContenu
            // 
            this.cbContenu.AccessibleDescription = null;
            this.cbContenu.AccessibleName = null;
            resources.ApplyResources(this.cbContenu, "cbContenu");
            this.cbContenu.BackgroundImage = null;
            this.cbContenu.Font = null;
            this.cbContenu.Name = "cbContenu";
            this.cbContenu.UseVisualStyleBackColor = true;
            // 
            // lblBD_Actuelle
            // 
            this.lblBD_Actuelle.AccessibleDescription = null;
            this.lblBD_Actuelle.AccessibleName = null;
            resources.ApplyResources(this.lblBD_Actuelle, "lblBD_Actuelle");
            this.lblBD_Actuelle.Font = null;
            this.lblBD_Actuelle.Name = "lblBD_Actuelle";
            // 
            // txtBdNouveau
            // 
            this.txtBdNouveau.AccessibleDescription = null;
            this.txtBdNouveau.AccessibleName = null;
            resources.ApplyResources(this.txtBdNouveau, "txtBdNouveau");
            this.txtBdNouveau.BackgroundImage = null;
            this.txtBdNouveau.Font = null;
            this.txtBdNouveau.Name = "txtBdNouveau";
            // 
            // btBdCreer
            // 
            this.btBdCreer.AccessibleDescription = null;
            this.btBdCreer.AccessibleName = null;
            resources.ApplyResources(this.btBdCreer, "btBdCreer");
            this.btBdCreer.BackgroundImage = null;
            this.btBdCreer.Font = null;
            this.btBdCreer.Name = "btBdCreer";
            this.btBdCreer.UseVisualStyleBackColor = true;
            this.btBdCreer.Click += new System.EventHandler(this.btBdCreer_Click);
            // 
            // lblBdActuelle
            // 
            this.lblBdActuelle.AccessibleDescription = null;
            this.lblBdActuelle.AccessibleName = null;
            resources.ApplyResources(this.lblBdActuelle, "lblBdActuelle");
            this.lblBdActuelle.Font = null;
            this.lblBdActuelle.Name = "lblBdActuelle";
            // 
            // lblBD_Nouvelle
            // 
            this.lblBD_Nouvelle.AccessibleDescription = null;
            this.lblBD_Nouvelle.AccessibleName = null;
            resources.ApplyResources(this.lblBD_Nouvelle, "lblBD_Nouvelle");
            this.lblBD_Nouvelle.Font = null;
            this.lblBD_Nouvelle.Name = "lblBD_Nouvelle";
            // 
            // lblBD_Ouvrir
            // 
            this.lblBD_Ouvrir.AccessibleDescription = null;
            this.lblBD_Ouvrir.AccessibleName = null;
            resources.ApplyResources(this.lblBD_Ouvrir, "lblBD_Ouvrir");
            this.lblBD_Ouvrir.Font = null;
            this.lblBD_Ouvrir.Name = "lblBD_Ouvrir";
            // 
            // btBdOuvrir
            // 
            this.btBdOuvrir.AccessibleDescription = null;
            this.btBdOuvrir.AccessibleName = null;
            resources.ApplyResources(this.btBdOuvrir, "btBdOuvrir");
            this.btBdOuvrir.BackgroundImage = null;
            this.btBdOuvrir.Font = null;
            this.btBdOuvrir.Name = "btBdOuvrir";
            this.btBdOuvrir.UseVisualStyleBackColor = true;
            this.btBdOuvrir.Click += new System.EventHandler(this.btBdOuvrir_Click);
            // 
            // cbBdExitant
            // 
            this.cbBdExitant.AccessibleDescription = null;
            this.cbBdExitant.AccessibleName = null;
            resources.ApplyResources(this.cbBdExitant, "cbBdExitant");
            this.cbBdExitant.BackgroundImage = null;
            this.cbBdExitant.Font = null;
            this.cbBdExitant.FormattingEnabled = true;
            this.cbBdExitant.Name = "cbBdExitant";
            // 
            // btBdDel
            // 
            this.btBdDel.AccessibleDescription = null;
            this.btBdDel.AccessibleName = null;
            resources.ApplyResources(this.btBdDel, "btBdDel");
            this.btBdDel.BackgroundImage = null;
            this.btBdDel.Font = null;
            this.btBdDel.Name = "btBdDel";
            this.btBdDel.UseVisualStyleBackColor = true;
            this.btBdDel.Click += new System.EventHandler(this.btBdDel_Click);
            // 
            // groupBox_Module
            // 
            this.groupBox_Module.AccessibleDescription = null;
            this.groupBox_Module.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Module, "groupBox_Module");
            this.groupBox_Module.BackgroundImage = null;
            this.groupBox_Module.Controls.Add(this.cbQRCode);
            this.groupBox_Module.Controls.Add(this.pictureBox3);
            this.groupBox_Module.Controls.Add(this.cbImage);
            this.groupBox_Module.Controls.Add(this.btSave);
            this.groupBox_Module.Controls.Add(this.cbVideo);
            this.groupBox_Module.Controls.Add(this.cbMusic);
            this.groupBox_Module.Controls.Add(this.cbVcard);
            this.groupBox_Module.Controls.Add(this.cbVcal);
            this.groupBox_Module.Controls.Add(this.cbFichier);
            this.groupBox_Module.Controls.Add(this.cbContenu);
            this.groupBox_Module.Font = null;
            this.groupBox_Module.Name = "groupBox_Module";
            this.groupBox_Module.TabStop = false;
            // 
            // cbQRCode
            // 
            this.cbQRCode.AccessibleDescription = null;
            this.cbQRCode.AccessibleName = null;
            resources.ApplyResources(this.cbQRCode, "cbQRCode");
            this.cbQRCode.BackgroundImage = null;
            this.cbQRCode.Font = null;
            this.cbQRCode.Name = "cbQRCode";
            this.cbQRCode.UseVisualStyleBackColor = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.AccessibleDescription = null;
            this.pictureBox3.AccessibleName = null;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.BackgroundImage = null;
            this.pictureBox3.Font = null;
            this.pictureBox3.Image = global::bluetooth.Properties.Resources.setting_application;
            this.pictureBox3.ImageLocation = null;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // groupBox_Database
            // 
            this.groupBox_Database.AccessibleDescription = null;
            this.groupBox_Database.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Database, "groupBox_Database");
            this.groupBox_Database.BackgroundImage = null;
            this.groupBox_Database.Controls.Add(this.pictureBox1);
            this.groupBox_Database.Controls.Add(this.lblBD_Actuelle);
            this.groupBox_Database.Controls.Add(this.btBdDel);
            this.groupBox_Database.Controls.Add(this.lblBdActuelle);
            this.groupBox_Database.Controls.Add(this.btBdOuvrir);
            this.groupBox_Database.Controls.Add(this.cbBdExitant);
            this.groupBox_Database.Controls.Add(this.txtBdNouveau);
            this.groupBox_Database.Controls.Add(this.btBdCreer);
            this.groupBox_Database.Controls.Add(this.lblBD_Ouvrir);
            this.groupBox_Database.Controls.Add(this.lblBD_Nouvelle);
            this.groupBox_Database.Font = null;
            this.groupBox_Database.Name = "groupBox_Database";
            this.groupBox_Database.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.setting_application;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // groupBox_Langue
            // 
            this.groupBox_Langue.AccessibleDescription = null;
            this.groupBox_Langue.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Langue, "groupBox_Langue");
            this.groupBox_Langue.BackgroundImage = null;
            this.groupBox_Langue.Controls.Add(this.pictureBox2);
            this.groupBox_Langue.Controls.Add(this.btChangeLangue);
            this.groupBox_Langue.Controls.Add(this.lblLangueChoix);
            this.groupBox_Langue.Controls.Add(this.cbLangue);
            this.groupBox_Langue.Font = null;
            this.groupBox_Langue.Name = "groupBox_Langue";
            this.groupBox_Langue.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = null;
            this.pictureBox2.AccessibleName = null;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackgroundImage = null;
            this.pictureBox2.Font = null;
            this.pictureBox2.Image = global::bluetooth.Properties.Resources.setting_application;
            this.pictureBox2.ImageLocation = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // btChangeLangue
            // 
            this.btChangeLangue.AccessibleDescription = null;
            this.btChangeLangue.AccessibleName = null;
            resources.ApplyResources(this.btChangeLangue, "btChangeLangue");
            this.btChangeLangue.BackgroundImage = null;
            this.btChangeLangue.Font = null;
            this.btChangeLangue.Name = "btChangeLangue";
            this.btChangeLangue.UseVisualStyleBackColor = true;
            this.btChangeLangue.Click += new System.EventHandler(this.btChangeLangue_Click);
            // 
            // lblLangueChoix
            // 
            this.lblLangueChoix.AccessibleDescription = null;
            this.lblLangueChoix.AccessibleName = null;
            resources.ApplyResources(this.lblLangueChoix, "lblLangueChoix");
            this.lblLangueChoix.Font = null;
            this.lblLangueChoix.Name = "lblLangueChoix";
            // 
            // cbLangue
            // 
            this.cbLangue.AccessibleDescription = null;
            this.cbLangue.AccessibleName = null;
            resources.ApplyResources(this.cbLangue, "cbLangue");
            this.cbLangue.BackgroundImage = null;
            this.cbLangue.Font = null;
            this.cbLangue.FormattingEnabled = true;
            this.cbLangue.Items.AddRange(new object[] {
            resources.GetString("cbLangue.Items"),
            resources.GetString("cbLangue.Items1"),
            resources.GetString("cbLangue.Items2")});
            this.cbLangue.Name = "cbLangue";
            // 
            // settings_appli
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBox_Langue);
            this.Controls.Add(this.groupBox_Database);
            this.Controls.Add(this.groupBox_Module);
            this.Controls.Add(this.lblTitre);
            this.Font = null;
            this.Name = "settings_appli";
            this.groupBox_Module.ResumeLayout(false);
            this.groupBox_Module.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox_Database.ResumeLayout(false);
            this.groupBox_Database.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_Langue.ResumeLayout(false);
            this.groupBox_Langue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitre;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.CheckBox cbImage;
        private System.Windows.Forms.CheckBox cbVideo;
        private System.Windows.Forms.CheckBox cbMusic;
        private System.Windows.Forms.CheckBox cbVcard;
        private System.Windows.Forms.CheckBox cbVcal;
        private System.Windows.Forms.CheckBox cbFichier;
        private System.Windows.Forms.CheckBox cbContenu;
        private System.Windows.Forms.Label lblBD_Actuelle;
        private System.Windows.Forms.TextBox txtBdNouveau;
        private System.Windows.Forms.Button btBdCreer;
        private System.Windows.Forms.Label lblBdActuelle;
        private System.Windows.Forms.Label lblBD_Nouvelle;
        private System.Windows.Forms.Label lblBD_Ouvrir;
        private System.Windows.Forms.Button btBdOuvrir;
        private System.Windows.Forms.ComboBox cbBdExitant;
        private System.Windows.Forms.Button btBdDel;
        private System.Windows.Forms.GroupBox groupBox_Module;
        private System.Windows.Forms.GroupBox groupBox_Database;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox cbQRCode;
        private System.Windows.Forms.GroupBox groupBox_Langue;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btChangeLangue;
        private System.Windows.Forms.Label lblLangueChoix;
        private System.Windows.Forms.ComboBox cbLangue;
    }
}
