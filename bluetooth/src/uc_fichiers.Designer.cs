namespace bluetooth
{
    partial class uc_fichiers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_fichiers));
            this.label1 = new System.Windows.Forms.Label();
            this.btLoad = new System.Windows.Forms.Button();
            this.txtFichier = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelAncien = new System.Windows.Forms.Label();
            this.lblAncienFichier = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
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
            // lblAncienFichier
            // 
            this.lblAncienFichier.AccessibleDescription = null;
            this.lblAncienFichier.AccessibleName = null;
            resources.ApplyResources(this.lblAncienFichier, "lblAncienFichier");
            this.lblAncienFichier.Font = null;
            this.lblAncienFichier.Name = "lblAncienFichier";
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.view_file;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // uc_fichiers
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblAncienFichier);
            this.Controls.Add(this.labelAncien);
            this.Controls.Add(this.btLoad);
            this.Controls.Add(this.txtFichier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.Name = "uc_fichiers";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btLoad;
        private System.Windows.Forms.TextBox txtFichier;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelAncien;
        private System.Windows.Forms.Label lblAncienFichier;
        protected System.Windows.Forms.PictureBox pictureBox1;
    }
}
