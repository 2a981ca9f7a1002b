namespace bluetooth
{
    partial class uc_vcal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_vcal));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtObjet = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLieu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDateDebut = new System.Windows.Forms.DateTimePicker();
            this.dtpHeureDebut = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpDateFin = new System.Windows.Forms.DateTimePicker();
            this.dtpHeureFin = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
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
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.view_ical;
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
            // txtObjet
            // 
            this.txtObjet.AccessibleDescription = null;
            this.txtObjet.AccessibleName = null;
            resources.ApplyResources(this.txtObjet, "txtObjet");
            this.txtObjet.BackgroundImage = null;
            this.txtObjet.Font = null;
            this.txtObjet.Name = "txtObjet";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // txtLieu
            // 
            this.txtLieu.AccessibleDescription = null;
            this.txtLieu.AccessibleName = null;
            resources.ApplyResources(this.txtLieu, "txtLieu");
            this.txtLieu.BackgroundImage = null;
            this.txtLieu.Font = null;
            this.txtLieu.Name = "txtLieu";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // dtpDateDebut
            // 
            this.dtpDateDebut.AccessibleDescription = null;
            this.dtpDateDebut.AccessibleName = null;
            resources.ApplyResources(this.dtpDateDebut, "dtpDateDebut");
            this.dtpDateDebut.Font = null;
            this.dtpDateDebut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateDebut.Name = "dtpDateDebut";
            this.dtpDateDebut.ShowCheckBox = true;
            this.dtpDateDebut.Checked = false;
            // 
            // dtpHeureDebut
            // 
            this.dtpHeureDebut.AccessibleDescription = null;
            this.dtpHeureDebut.AccessibleName = null;
            resources.ApplyResources(this.dtpHeureDebut, "dtpHeureDebut");
            this.dtpHeureDebut.Font = null;
            this.dtpHeureDebut.CustomFormat = "HH:mm";
            this.dtpHeureDebut.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHeureDebut.Name = "dtpHeureDebut";
            this.dtpHeureDebut.ShowCheckBox = true;
            this.dtpHeureDebut.Checked = false;
            this.dtpHeureDebut.ShowUpDown = true;
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // dtpDateFin
            // 
            this.dtpDateFin.AccessibleDescription = null;
            this.dtpDateFin.AccessibleName = null;
            resources.ApplyResources(this.dtpDateFin, "dtpDateFin");
            this.dtpDateFin.Font = null;
            this.dtpDateFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFin.Name = "dtpDateFin";
            this.dtpDateFin.ShowCheckBox = true;
            this.dtpDateFin.Checked = false;
            // 
            // dtpHeureFin
            // 
            this.dtpHeureFin.AccessibleDescription = null;
            this.dtpHeureFin.AccessibleName = null;
            resources.ApplyResources(this.dtpHeureFin, "dtpHeureFin");
            this.dtpHeureFin.Font = null;
            this.dtpHeureFin.CustomFormat = "HH:mm";
            this.dtpHeureFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHeureFin.Name = "dtpHeureFin";
            this.dtpHeureFin.ShowCheckBox = true;
            this.dtpHeureFin.Checked = false;
            this.dtpHeureFin.ShowUpDown = true;
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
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
            // uc_vcal
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lblAncienFichier);
            this.Controls.Add(this.labelAncien);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtpHeureFin);
            this.Controls.Add(this.dtpDateFin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpHeureDebut);
            this.Controls.Add(this.dtpDateDebut);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtLieu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtObjet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Font = null;
            this.Name = "uc_vcal";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtObjet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLieu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDateDebut;
        private System.Windows.Forms.DateTimePicker dtpHeureDebut;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpDateFin;
        private System.Windows.Forms.DateTimePicker dtpHeureFin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label labelAncien;
        private System.Windows.Forms.Label lblAncienFichier;
    }
}
