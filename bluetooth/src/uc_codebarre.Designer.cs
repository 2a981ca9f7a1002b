namespace bluetooth
{
    using bluetooth.Properties;
    using DalBalBluetoothAppl.Objet;
    using MessagingToolkit.QRCode.Codec;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    public partial class uc_codebarre : UserControl
    {
        private IContainer components = null;
        private Label label1;
        private Button btLoad;
        private TextBox txtFichier;
        private Label label2;
        private Label labelAncien;
        private PictureBox pictureBox1;
        private TextBox txtContenu;
        private Button btGenerer;
        private PictureBox pictureBox_resultat;
        private Label label6;
        private Label label7;
        private ComboBox cbTaille;
        private Label label8;
        private TextBox txtNomFichier;
        private Label label9;
        private TextBox txtEncodeData;
        private Label label11;
        private Label label12;
        private ComboBox cbRedim;
        private Label label13;
        private readonly ResourceManager resmgr = new ResourceManager("bluetooth.global", Assembly.GetExecutingAssembly());
        public List<string> lis_erreur = new List<string>();
        private OpenFileDialog openFileDialog1 = new OpenFileDialog();
        private ComboBox cbColFond;
        private ComboBox cbColTexte;
        private readonly objCampagnes campagne;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(uc_codebarre));
            this.label1 = new System.Windows.Forms.Label();
            this.txtFichier = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelAncien = new System.Windows.Forms.Label();
            this.txtContenu = new System.Windows.Forms.TextBox();
            this.btGenerer = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbTaille = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNomFichier = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtEncodeData = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbRedim = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox_resultat = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btLoad = new System.Windows.Forms.Button();
            this.cbColFond = new System.Windows.Forms.ComboBox();
            this.cbColTexte = new System.Windows.Forms.ComboBox();
            ((ISupportInitialize)(this.pictureBox_resultat)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtFichier
            // 
            this.txtFichier.AccessibleDescription = null;
            this.txtFichier.AccessibleName = null;
            resources.ApplyResources(this.txtFichier, "txtFichier");
            this.txtFichier.BackgroundImage = null;
            this.txtFichier.Font = null;
            this.txtFichier.Name = "txtFichier";
            this.txtFichier.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // labelAncien
            // 
            this.labelAncien.AccessibleDescription = null;
            this.labelAncien.AccessibleName = null;
            resources.ApplyResources(this.labelAncien, "labelAncien");
            this.labelAncien.Font = null;
            this.labelAncien.Name = "labelAncien";
            // 
            // txtContenu
            // 
            this.txtContenu.AccessibleDescription = null;
            this.txtContenu.AccessibleName = null;
            resources.ApplyResources(this.txtContenu, "txtContenu");
            this.txtContenu.BackgroundImage = null;
            this.txtContenu.Font = null;
            this.txtContenu.Name = "txtContenu";
            // 
            // btGenerer
            // 
            this.btGenerer.AccessibleDescription = null;
            this.btGenerer.AccessibleName = null;
            resources.ApplyResources(this.btGenerer, "btGenerer");
            this.btGenerer.BackgroundImage = null;
            this.btGenerer.Font = null;
            this.btGenerer.Name = "btGenerer";
            this.btGenerer.UseVisualStyleBackColor = true;
            this.btGenerer.Click += new System.EventHandler(this.btGenerer_Click);
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // cbTaille
            // 
            this.cbTaille.AccessibleDescription = null;
            this.cbTaille.AccessibleName = null;
            resources.ApplyResources(this.cbTaille, "cbTaille");
            this.cbTaille.BackgroundImage = null;
            this.cbTaille.Font = null;
            this.cbTaille.FormattingEnabled = true;
            this.cbTaille.Name = "cbTaille";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.label8.Name = "label8";
            // 
            // txtNomFichier
            // 
            this.txtNomFichier.AccessibleDescription = null;
            this.txtNomFichier.AccessibleName = null;
            resources.ApplyResources(this.txtNomFichier, "txtNomFichier");
            this.txtNomFichier.BackgroundImage = null;
            this.txtNomFichier.Font = null;
            this.txtNomFichier.Name = "txtNomFichier";
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.label9.Name = "label9";
            // 
            // txtEncodeData
            // 
            this.txtEncodeData.AccessibleDescription = null;
            this.txtEncodeData.AccessibleName = null;
            resources.ApplyResources(this.txtEncodeData, "txtEncodeData");
            this.txtEncodeData.BackgroundImage = null;
            this.txtEncodeData.Font = null;
            this.txtEncodeData.Name = "txtEncodeData";
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Font = null;
            this.label11.Name = "label11";
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Font = null;
            this.label12.Name = "label12";
            // 
            // cbRedim
            // 
            this.cbRedim.AccessibleDescription = null;
            this.cbRedim.AccessibleName = null;
            resources.ApplyResources(this.cbRedim, "cbRedim");
            this.cbRedim.BackgroundImage = null;
            this.cbRedim.Font = null;
            this.cbRedim.FormattingEnabled = true;
            this.cbRedim.Name = "cbRedim";
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Font = null;
            this.label13.Name = "label13";
            // 
            // pictureBox_resultat
            // 
            this.pictureBox_resultat.AccessibleDescription = null;
            this.pictureBox_resultat.AccessibleName = null;
            resources.ApplyResources(this.pictureBox_resultat, "pictureBox_resultat");
            this.pictureBox_resultat.BackgroundImage = null;
            this.pictureBox_resultat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_resultat.Font = null;
            this.pictureBox_resultat.ImageLocation = null;
            this.pictureBox_resultat.Name = "pictureBox_resultat";
            this.pictureBox_resultat.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.view_barcode;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btLoad
            // 
            this.btLoad.AccessibleDescription = null;
            this.btLoad.AccessibleName = null;
            resources.ApplyResources(this.btLoad, "btLoad");
            this.btLoad.BackgroundImage = null;
            this.btLoad.Font = null;
            this.btLoad.Image = global::bluetooth.Properties.Resources.open_file;
            this.btLoad.Name = "btLoad";
            this.btLoad.UseVisualStyleBackColor = true;
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            // 
            // cbColFond
            // 
            this.cbColFond.AccessibleDescription = null;
            this.cbColFond.AccessibleName = null;
            resources.ApplyResources(this.cbColFond, "cbColFond");
            this.cbColFond.BackgroundImage = null;
            this.cbColFond.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbColFond.Font = null;
            this.cbColFond.FormattingEnabled = true;
            this.cbColFond.Name = "cbColFond";
            this.cbColFond.DrawItem += new DrawItemEventHandler(this.cbCol_DrawItem);
            // 
            // cbColTexte
            // 
            this.cbColTexte.AccessibleDescription = null;
            this.cbColTexte.AccessibleName = null;
            resources.ApplyResources(this.cbColTexte, "cbColTexte");
            this.cbColTexte.BackgroundImage = null;
            this.cbColTexte.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbColTexte.Font = null;
            this.cbColTexte.FormattingEnabled = true;
            this.cbColTexte.Name = "cbColTexte";
            this.cbColTexte.DrawItem += new DrawItemEventHandler(this.cbCol_DrawItem);
            // 
            // uc_codebarre
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.cbColTexte);
            this.Controls.Add(this.cbColFond);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cbRedim);
            this.Controls.Add(this.txtEncodeData);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNomFichier);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbTaille);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBox_resultat);
            this.Controls.Add(this.btGenerer);
            this.Controls.Add(this.txtContenu);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelAncien);
            this.Controls.Add(this.btLoad);
            this.Controls.Add(this.txtFichier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.Name = "uc_codebarre";
            ((ISupportInitialize)(this.pictureBox_resultat)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
