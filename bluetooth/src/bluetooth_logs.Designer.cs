namespace bluetooth
{
    partial class bluetooth_logs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bluetooth_logs));
            this.lbLogs = new System.Windows.Forms.ListBox();
            this.lblTitre = new System.Windows.Forms.Label();
            this.groupBox_contenu = new System.Windows.Forms.GroupBox();
            this.btViderLogs = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.groupBox_contenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // lbLogs
            // 
            this.lbLogs.AccessibleDescription = null;
            this.lbLogs.AccessibleName = null;
            resources.ApplyResources(this.lbLogs, "lbLogs");
            this.lbLogs.BackgroundImage = null;
            this.lbLogs.Font = null;
            this.lbLogs.FormattingEnabled = true;
            this.lbLogs.Name = "lbLogs";
            // 
            // lblTitre
            // 
            this.lblTitre.AccessibleDescription = null;
            this.lblTitre.AccessibleName = null;
            resources.ApplyResources(this.lblTitre, "lblTitre");
            this.lblTitre.Name = "lblTitre";
            // 
            // groupBox_contenu
            // 
            this.groupBox_contenu.AccessibleDescription = null;
            this.groupBox_contenu.AccessibleName = null;
            resources.ApplyResources(this.groupBox_contenu, "groupBox_contenu");
            this.groupBox_contenu.BackgroundImage = null;
            this.groupBox_contenu.Controls.Add(this.btViderLogs);
            this.groupBox_contenu.Controls.Add(this.pictureBox4);
            this.groupBox_contenu.Controls.Add(this.lbLogs);
            this.groupBox_contenu.Font = null;
            this.groupBox_contenu.Name = "groupBox_contenu";
            this.groupBox_contenu.TabStop = false;
            // 
            // btViderLogs
            // 
            this.btViderLogs.AccessibleDescription = null;
            this.btViderLogs.AccessibleName = null;
            resources.ApplyResources(this.btViderLogs, "btViderLogs");
            this.btViderLogs.BackgroundImage = null;
            this.btViderLogs.Font = null;
            this.btViderLogs.Name = "btViderLogs";
            this.btViderLogs.UseVisualStyleBackColor = true;
            this.btViderLogs.Click += new System.EventHandler(this.btViderLogs_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.AccessibleDescription = null;
            this.pictureBox4.AccessibleName = null;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.BackgroundImage = null;
            this.pictureBox4.Font = null;
            this.pictureBox4.Image = global::bluetooth.Properties.Resources.logs;
            this.pictureBox4.ImageLocation = null;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // bluetooth_logs
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBox_contenu);
            this.Controls.Add(this.lblTitre);
            this.Font = null;
            this.Name = "bluetooth_logs";
            this.groupBox_contenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox lbLogs;
        private System.Windows.Forms.Label lblTitre;
        private System.Windows.Forms.GroupBox groupBox_contenu;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btViderLogs;
    }
}
