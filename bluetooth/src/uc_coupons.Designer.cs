using System;
using DalBalBluetoothAppl.Objet;
using System.Windows.Forms;

namespace bluetooth
{
    partial class uc_coupons
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_coupons));
            this.label1 = new System.Windows.Forms.Label();
            this.btLoad = new System.Windows.Forms.Button();
            this.txtFichier = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelAncien = new System.Windows.Forms.Label();
            this.txtContenu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbRedim = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btGenerer = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbTaille = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNomFichier = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox_resultat = new System.Windows.Forms.PictureBox();
            this.rbBD = new System.Windows.Forms.RadioButton();
            this.rbBC = new System.Windows.Forms.RadioButton();
            this.rbBG = new System.Windows.Forms.RadioButton();
            this.rbCD = new System.Windows.Forms.RadioButton();
            this.rbCC = new System.Windows.Forms.RadioButton();
            this.rbCG = new System.Windows.Forms.RadioButton();
            this.rbHD = new System.Windows.Forms.RadioButton();
            this.rbHC = new System.Windows.Forms.RadioButton();
            this.rbHG = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbColTexte = new System.Windows.Forms.ComboBox();
            this.cbColFond = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_resultat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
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
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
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
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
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
            // rbBD
            // 
            this.rbBD.AccessibleDescription = null;
            this.rbBD.AccessibleName = null;
            resources.ApplyResources(this.rbBD, "rbBD");
            this.rbBD.BackgroundImage = null;
            this.rbBD.Font = null;
            this.rbBD.Image = global::bluetooth.Properties.Resources.bd;
            this.rbBD.MinimumSize = new System.Drawing.Size(45, 30);
            this.rbBD.Name = "rbBD";
            this.rbBD.UseVisualStyleBackColor = true;
            // 
            // rbBC
            // 
            this.rbBC.AccessibleDescription = null;
            this.rbBC.AccessibleName = null;
            resources.ApplyResources(this.rbBC, "rbBC");
            this.rbBC.BackgroundImage = null;
            this.rbBC.Font = null;
            this.rbBC.Image = global::bluetooth.Properties.Resources.bc;
            this.rbBC.MinimumSize = new System.Drawing.Size(45, 30);
            this.rbBC.Name = "rbBC";
            this.rbBC.UseVisualStyleBackColor = true;
            // 
            // rbBG
            // 
            this.rbBG.AccessibleDescription = null;
            this.rbBG.AccessibleName = null;
            resources.ApplyResources(this.rbBG, "rbBG");
            this.rbBG.BackgroundImage = null;
            this.rbBG.Font = null;
            this.rbBG.Image = global::bluetooth.Properties.Resources.bg;
            this.rbBG.MinimumSize = new System.Drawing.Size(45, 30);
            this.rbBG.Name = "rbBG";
            this.rbBG.UseVisualStyleBackColor = true;
            // 
            // rbCD
            // 
            this.rbCD.AccessibleDescription = null;
            this.rbCD.AccessibleName = null;
            resources.ApplyResources(this.rbCD, "rbCD");
            this.rbCD.BackgroundImage = null;
            this.rbCD.Font = null;
            this.rbCD.Image = global::bluetooth.Properties.Resources.cd;
            this.rbCD.MinimumSize = new System.Drawing.Size(45, 30);
            this.rbCD.Name = "rbCD";
            this.rbCD.UseVisualStyleBackColor = true;
            // 
            // rbCC
            // 
            this.rbCC.AccessibleDescription = null;
            this.rbCC.AccessibleName = null;
            resources.ApplyResources(this.rbCC, "rbCC");
            this.rbCC.BackgroundImage = null;
            this.rbCC.Checked = true;
            this.rbCC.Font = null;
            this.rbCC.Image = global::bluetooth.Properties.Resources.cc;
            this.rbCC.MinimumSize = new System.Drawing.Size(45, 30);
            this.rbCC.Name = "rbCC";
            this.rbCC.TabStop = true;
            this.rbCC.UseVisualStyleBackColor = true;
            // 
            // rbCG
            // 
            this.rbCG.AccessibleDescription = null;
            this.rbCG.AccessibleName = null;
            resources.ApplyResources(this.rbCG, "rbCG");
            this.rbCG.BackgroundImage = null;
            this.rbCG.Font = null;
            this.rbCG.Image = global::bluetooth.Properties.Resources.cg;
            this.rbCG.MinimumSize = new System.Drawing.Size(45, 30);
            this.rbCG.Name = "rbCG";
            this.rbCG.UseVisualStyleBackColor = true;
            // 
            // rbHD
            // 
            this.rbHD.AccessibleDescription = null;
            this.rbHD.AccessibleName = null;
            resources.ApplyResources(this.rbHD, "rbHD");
            this.rbHD.BackgroundImage = null;
            this.rbHD.Font = null;
            this.rbHD.Image = global::bluetooth.Properties.Resources.hd;
            this.rbHD.MinimumSize = new System.Drawing.Size(45, 30);
            this.rbHD.Name = "rbHD";
            this.rbHD.UseVisualStyleBackColor = true;
            // 
            // rbHC
            // 
            this.rbHC.AccessibleDescription = null;
            this.rbHC.AccessibleName = null;
            resources.ApplyResources(this.rbHC, "rbHC");
            this.rbHC.BackgroundImage = null;
            this.rbHC.Font = null;
            this.rbHC.Image = global::bluetooth.Properties.Resources.hc;
            this.rbHC.MinimumSize = new System.Drawing.Size(45, 30);
            this.rbHC.Name = "rbHC";
            this.rbHC.UseVisualStyleBackColor = true;
            // 
            // rbHG
            // 
            this.rbHG.AccessibleDescription = null;
            this.rbHG.AccessibleName = null;
            resources.ApplyResources(this.rbHG, "rbHG");
            this.rbHG.BackgroundImage = null;
            this.rbHG.Font = null;
            this.rbHG.Image = global::bluetooth.Properties.Resources.hg;
            this.rbHG.MinimumSize = new System.Drawing.Size(45, 30);
            this.rbHG.Name = "rbHG";
            this.rbHG.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.view_contenu;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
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
            this.cbColTexte.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbCol_DrawItem);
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
            this.cbColFond.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbCol_DrawItem);
            // 
            // uc_coupons
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.cbColTexte);
            this.Controls.Add(this.cbColFond);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNomFichier);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbTaille);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pictureBox_resultat);
            this.Controls.Add(this.rbBD);
            this.Controls.Add(this.rbBC);
            this.Controls.Add(this.rbBG);
            this.Controls.Add(this.rbCD);
            this.Controls.Add(this.rbCC);
            this.Controls.Add(this.rbCG);
            this.Controls.Add(this.rbHD);
            this.Controls.Add(this.rbHC);
            this.Controls.Add(this.rbHG);
            this.Controls.Add(this.btGenerer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbRedim);
            this.Controls.Add(this.txtContenu);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelAncien);
            this.Controls.Add(this.btLoad);
            this.Controls.Add(this.txtFichier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.Name = "uc_coupons";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_resultat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btLoad;
        private System.Windows.Forms.TextBox txtFichier;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelAncien;
        private PictureBox pictureBox1;
        private TextBox txtContenu;
        private Label label3;
        private ComboBox cbRedim;
        private Label label4;
        private Button btGenerer;
        private RadioButton rbHC;
        private RadioButton rbHD;
        private RadioButton rbCD;
        private RadioButton rbCC;
        private RadioButton rbCG;
        private RadioButton rbBD;
        private RadioButton rbBC;
        private RadioButton rbBG;
        private PictureBox pictureBox_resultat;
        private Label label5;
        private Label label6;
        public RadioButton rbHG;
        private Label label7;
        private ComboBox cbTaille;
        private Label label8;
        private TextBox txtNomFichier;
        private Label label9;
        private ComboBox cbColTexte;
        private ComboBox cbColFond;


    }
}
