namespace bluetooth
{
    partial class apropos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(apropos));
            this.lblTitre = new System.Windows.Forms.Label();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lblProduit = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.panel_licence = new System.Windows.Forms.Panel();
            this.lblTrial_1 = new System.Windows.Forms.Label();
            this.lblTrial_2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.panel_licence.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitre
            // 
            this.lblTitre.AccessibleDescription = null;
            this.lblTitre.AccessibleName = null;
            resources.ApplyResources(this.lblTitre, "lblTitre");
            this.lblTitre.Name = "lblTitre";
            // 
            // pbLogo
            // 
            this.pbLogo.AccessibleDescription = null;
            this.pbLogo.AccessibleName = null;
            resources.ApplyResources(this.pbLogo, "pbLogo");
            this.pbLogo.BackgroundImage = null;
            this.pbLogo.Font = null;
            this.pbLogo.Image = global::bluetooth.Properties.Resources.logo;
            this.pbLogo.ImageLocation = null;
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.TabStop = false;
            // 
            // lblProduit
            // 
            this.lblProduit.AccessibleDescription = null;
            this.lblProduit.AccessibleName = null;
            resources.ApplyResources(this.lblProduit, "lblProduit");
            this.lblProduit.Name = "lblProduit";
            // 
            // lblVersion
            // 
            this.lblVersion.AccessibleDescription = null;
            this.lblVersion.AccessibleName = null;
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Font = null;
            this.lblVersion.Name = "lblVersion";
            // 
            // panel_licence
            // 
            this.panel_licence.AccessibleDescription = null;
            this.panel_licence.AccessibleName = null;
            resources.ApplyResources(this.panel_licence, "panel_licence");
            this.panel_licence.BackgroundImage = null;
            this.panel_licence.Controls.Add(this.lblTrial_2);
            this.panel_licence.Controls.Add(this.lblTrial_1);
            this.panel_licence.Font = null;
            this.panel_licence.Name = "panel_licence";
            // 
            // lblTrial_1
            // 
            this.lblTrial_1.AccessibleDescription = null;
            this.lblTrial_1.AccessibleName = null;
            resources.ApplyResources(this.lblTrial_1, "lblTrial_1");
            this.lblTrial_1.Name = "lblTrial_1";
            // 
            // lblTrial_2
            // 
            this.lblTrial_2.AccessibleDescription = null;
            this.lblTrial_2.AccessibleName = null;
            resources.ApplyResources(this.lblTrial_2, "lblTrial_2");
            this.lblTrial_2.Font = null;
            this.lblTrial_2.Name = "lblTrial_2";
            // 
            // apropos
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.panel_licence);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProduit);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lblTitre);
            this.Font = null;
            this.Name = "apropos";
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.panel_licence.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitre;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label lblProduit;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Panel panel_licence;
        private System.Windows.Forms.Label lblTrial_1;
        private System.Windows.Forms.Label lblTrial_2;
    }
}
