namespace bluetooth
{
    partial class uc_vcard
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_vcard));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSociete = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPrenom = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTelephone = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtInternet = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAdresse = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCasePostale = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNpa = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtVille = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPays = new System.Windows.Forms.TextBox();
            this.labelAncien = new System.Windows.Forms.Label();
            this.lblAncienFichier = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.view_vcard;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // txtSociete
            // 
            this.txtSociete.AccessibleDescription = null;
            this.txtSociete.AccessibleName = null;
            resources.ApplyResources(this.txtSociete, "txtSociete");
            this.txtSociete.BackgroundImage = null;
            this.txtSociete.Font = null;
            this.txtSociete.Name = "txtSociete";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // txtNom
            // 
            this.txtNom.AccessibleDescription = null;
            this.txtNom.AccessibleName = null;
            resources.ApplyResources(this.txtNom, "txtNom");
            this.txtNom.BackgroundImage = null;
            this.txtNom.Font = null;
            this.txtNom.Name = "txtNom";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // txtPrenom
            // 
            this.txtPrenom.AccessibleDescription = null;
            this.txtPrenom.AccessibleName = null;
            resources.ApplyResources(this.txtPrenom, "txtPrenom");
            this.txtPrenom.BackgroundImage = null;
            this.txtPrenom.Font = null;
            this.txtPrenom.Name = "txtPrenom";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // txtTelephone
            // 
            this.txtTelephone.AccessibleDescription = null;
            this.txtTelephone.AccessibleName = null;
            resources.ApplyResources(this.txtTelephone, "txtTelephone");
            this.txtTelephone.BackgroundImage = null;
            this.txtTelephone.Font = null;
            this.txtTelephone.Name = "txtTelephone";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // txtMobile
            // 
            this.txtMobile.AccessibleDescription = null;
            this.txtMobile.AccessibleName = null;
            resources.ApplyResources(this.txtMobile, "txtMobile");
            this.txtMobile.BackgroundImage = null;
            this.txtMobile.Font = null;
            this.txtMobile.Name = "txtMobile";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // txtEmail
            // 
            this.txtEmail.AccessibleDescription = null;
            this.txtEmail.AccessibleName = null;
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.BackgroundImage = null;
            this.txtEmail.Font = null;
            this.txtEmail.Name = "txtEmail";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.label8.Name = "label8";
            // 
            // txtInternet
            // 
            this.txtInternet.AccessibleDescription = null;
            this.txtInternet.AccessibleName = null;
            resources.ApplyResources(this.txtInternet, "txtInternet");
            this.txtInternet.BackgroundImage = null;
            this.txtInternet.Font = null;
            this.txtInternet.Name = "txtInternet";
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.label9.Name = "label9";
            // 
            // txtAdresse
            // 
            this.txtAdresse.AccessibleDescription = null;
            this.txtAdresse.AccessibleName = null;
            resources.ApplyResources(this.txtAdresse, "txtAdresse");
            this.txtAdresse.BackgroundImage = null;
            this.txtAdresse.Font = null;
            this.txtAdresse.Name = "txtAdresse";
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = null;
            this.label10.Name = "label10";
            // 
            // txtCasePostale
            // 
            this.txtCasePostale.AccessibleDescription = null;
            this.txtCasePostale.AccessibleName = null;
            resources.ApplyResources(this.txtCasePostale, "txtCasePostale");
            this.txtCasePostale.BackgroundImage = null;
            this.txtCasePostale.Font = null;
            this.txtCasePostale.Name = "txtCasePostale";
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Font = null;
            this.label11.Name = "label11";
            // 
            // txtNpa
            // 
            this.txtNpa.AccessibleDescription = null;
            this.txtNpa.AccessibleName = null;
            resources.ApplyResources(this.txtNpa, "txtNpa");
            this.txtNpa.BackgroundImage = null;
            this.txtNpa.Font = null;
            this.txtNpa.Name = "txtNpa";
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Font = null;
            this.label12.Name = "label12";
            // 
            // txtVille
            // 
            this.txtVille.AccessibleDescription = null;
            this.txtVille.AccessibleName = null;
            resources.ApplyResources(this.txtVille, "txtVille");
            this.txtVille.BackgroundImage = null;
            this.txtVille.Font = null;
            this.txtVille.Name = "txtVille";
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Font = null;
            this.label13.Name = "label13";
            // 
            // txtPays
            // 
            this.txtPays.AccessibleDescription = null;
            this.txtPays.AccessibleName = null;
            resources.ApplyResources(this.txtPays, "txtPays");
            this.txtPays.BackgroundImage = null;
            this.txtPays.Font = null;
            this.txtPays.Name = "txtPays";
            // 
            // labelAncien
            // 
            this.labelAncien.AccessibleDescription = null;
            this.labelAncien.AccessibleName = null;
            resources.ApplyResources(this.labelAncien, "labelAncien");
            this.labelAncien.Font = null;
            this.labelAncien.Name = "labelAncien";
            // 
            // lblAncienFichier
            // 
            this.lblAncienFichier.AccessibleDescription = null;
            this.lblAncienFichier.AccessibleName = null;
            resources.ApplyResources(this.lblAncienFichier, "lblAncienFichier");
            this.lblAncienFichier.Font = null;
            this.lblAncienFichier.Name = "lblAncienFichier";
            // 
            // uc_vcard
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lblAncienFichier);
            this.Controls.Add(this.labelAncien);
            this.Controls.Add(this.txtPays);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtVille);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtNpa);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtCasePostale);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtAdresse);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtInternet);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPrenom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtNom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSociete);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Font = null;
            this.Name = "uc_vcard";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSociete;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPrenom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTelephone;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtInternet;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAdresse;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCasePostale;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtNpa;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtVille;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtPays;
        private System.Windows.Forms.Label labelAncien;
        private System.Windows.Forms.Label lblAncienFichier;
    }
}
