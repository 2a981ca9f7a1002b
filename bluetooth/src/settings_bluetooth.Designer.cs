namespace bluetooth
{
    partial class settings_bluetooth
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(settings_bluetooth));
            this.lblTitre = new System.Windows.Forms.Label();
            this.groupBox_Parametres = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblParam_MaxConnection = new System.Windows.Forms.Label();
            this.txtMaxConnection = new System.Windows.Forms.TextBox();
            this.lblParam_SendDelay = new System.Windows.Forms.Label();
            this.txtSendDelay = new System.Windows.Forms.TextBox();
            this.lblParam_SleepInterval = new System.Windows.Forms.Label();
            this.txtSleepInterval = new System.Windows.Forms.TextBox();
            this.lblParam_Timeout = new System.Windows.Forms.Label();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.lblParam_DiscoveryTimeout = new System.Windows.Forms.Label();
            this.txtDiscoveryTimeout = new System.Windows.Forms.TextBox();
            this.groupBox_Securite = new System.Windows.Forms.GroupBox();
            this.cbPinActive = new System.Windows.Forms.CheckBox();
            this.lblParam_Pin = new System.Windows.Forms.Label();
            this.txtPin = new System.Windows.Forms.TextBox();
            this.groupBox_Borne = new System.Windows.Forms.GroupBox();
            this.lblParam_Piconet = new System.Windows.Forms.Label();
            this.txtPiconet = new System.Windows.Forms.TextBox();
            this.cbAutomaticStart = new System.Windows.Forms.CheckBox();
            this.btEnregistrer = new System.Windows.Forms.Button();
            this.groupBox_Parametres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_Securite.SuspendLayout();
            this.groupBox_Borne.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitre
            // 
            this.lblTitre.AccessibleDescription = null;
            this.lblTitre.AccessibleName = null;
            resources.ApplyResources(this.lblTitre, "lblTitre");
            this.lblTitre.Name = "lblTitre";
            // 
            // groupBox_Parametres
            // 
            this.groupBox_Parametres.AccessibleDescription = null;
            this.groupBox_Parametres.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Parametres, "groupBox_Parametres");
            this.groupBox_Parametres.BackgroundImage = null;
            this.groupBox_Parametres.Controls.Add(this.pictureBox1);
            this.groupBox_Parametres.Controls.Add(this.lblParam_MaxConnection);
            this.groupBox_Parametres.Controls.Add(this.txtMaxConnection);
            this.groupBox_Parametres.Controls.Add(this.lblParam_SendDelay);
            this.groupBox_Parametres.Controls.Add(this.txtSendDelay);
            this.groupBox_Parametres.Controls.Add(this.lblParam_SleepInterval);
            this.groupBox_Parametres.Controls.Add(this.txtSleepInterval);
            this.groupBox_Parametres.Controls.Add(this.lblParam_Timeout);
            this.groupBox_Parametres.Controls.Add(this.txtTimeout);
            this.groupBox_Parametres.Controls.Add(this.lblParam_DiscoveryTimeout);
            this.groupBox_Parametres.Controls.Add(this.txtDiscoveryTimeout);
            this.groupBox_Parametres.Font = null;
            this.groupBox_Parametres.Name = "groupBox_Parametres";
            this.groupBox_Parametres.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.setting_bluetooth;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblParam_MaxConnection
            // 
            this.lblParam_MaxConnection.AccessibleDescription = null;
            this.lblParam_MaxConnection.AccessibleName = null;
            resources.ApplyResources(this.lblParam_MaxConnection, "lblParam_MaxConnection");
            this.lblParam_MaxConnection.Font = null;
            this.lblParam_MaxConnection.Name = "lblParam_MaxConnection";
            // 
            // txtMaxConnection
            // 
            this.txtMaxConnection.AccessibleDescription = null;
            this.txtMaxConnection.AccessibleName = null;
            resources.ApplyResources(this.txtMaxConnection, "txtMaxConnection");
            this.txtMaxConnection.BackgroundImage = null;
            this.txtMaxConnection.Font = null;
            this.txtMaxConnection.Name = "txtMaxConnection";
            // 
            // lblParam_SendDelay
            // 
            this.lblParam_SendDelay.AccessibleDescription = null;
            this.lblParam_SendDelay.AccessibleName = null;
            resources.ApplyResources(this.lblParam_SendDelay, "lblParam_SendDelay");
            this.lblParam_SendDelay.Font = null;
            this.lblParam_SendDelay.Name = "lblParam_SendDelay";
            // 
            // txtSendDelay
            // 
            this.txtSendDelay.AccessibleDescription = null;
            this.txtSendDelay.AccessibleName = null;
            resources.ApplyResources(this.txtSendDelay, "txtSendDelay");
            this.txtSendDelay.BackgroundImage = null;
            this.txtSendDelay.Font = null;
            this.txtSendDelay.Name = "txtSendDelay";
            // 
            // lblParam_SleepInterval
            // 
            this.lblParam_SleepInterval.AccessibleDescription = null;
            this.lblParam_SleepInterval.AccessibleName = null;
            resources.ApplyResources(this.lblParam_SleepInterval, "lblParam_SleepInterval");
            this.lblParam_SleepInterval.Font = null;
            this.lblParam_SleepInterval.Name = "lblParam_SleepInterval";
            // 
            // txtSleepInterval
            // 
            this.txtSleepInterval.AccessibleDescription = null;
            this.txtSleepInterval.AccessibleName = null;
            resources.ApplyResources(this.txtSleepInterval, "txtSleepInterval");
            this.txtSleepInterval.BackgroundImage = null;
            this.txtSleepInterval.Font = null;
            this.txtSleepInterval.Name = "txtSleepInterval";
            // 
            // lblParam_Timeout
            // 
            this.lblParam_Timeout.AccessibleDescription = null;
            this.lblParam_Timeout.AccessibleName = null;
            resources.ApplyResources(this.lblParam_Timeout, "lblParam_Timeout");
            this.lblParam_Timeout.Font = null;
            this.lblParam_Timeout.Name = "lblParam_Timeout";
            // 
            // txtTimeout
            // 
            this.txtTimeout.AccessibleDescription = null;
            this.txtTimeout.AccessibleName = null;
            resources.ApplyResources(this.txtTimeout, "txtTimeout");
            this.txtTimeout.BackgroundImage = null;
            this.txtTimeout.Font = null;
            this.txtTimeout.Name = "txtTimeout";
            // 
            // lblParam_DiscoveryTimeout
            // 
            this.lblParam_DiscoveryTimeout.AccessibleDescription = null;
            this.lblParam_DiscoveryTimeout.AccessibleName = null;
            resources.ApplyResources(this.lblParam_DiscoveryTimeout, "lblParam_DiscoveryTimeout");
            this.lblParam_DiscoveryTimeout.Font = null;
            this.lblParam_DiscoveryTimeout.Name = "lblParam_DiscoveryTimeout";
            // 
            // txtDiscoveryTimeout
            // 
            this.txtDiscoveryTimeout.AccessibleDescription = null;
            this.txtDiscoveryTimeout.AccessibleName = null;
            resources.ApplyResources(this.txtDiscoveryTimeout, "txtDiscoveryTimeout");
            this.txtDiscoveryTimeout.BackgroundImage = null;
            this.txtDiscoveryTimeout.Font = null;
            this.txtDiscoveryTimeout.Name = "txtDiscoveryTimeout";
            // 
            // groupBox_Securite
            // 
            this.groupBox_Securite.AccessibleDescription = null;
            this.groupBox_Securite.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Securite, "groupBox_Securite");
            this.groupBox_Securite.BackgroundImage = null;
            this.groupBox_Securite.Controls.Add(this.cbPinActive);
            this.groupBox_Securite.Controls.Add(this.lblParam_Pin);
            this.groupBox_Securite.Controls.Add(this.txtPin);
            this.groupBox_Securite.Font = null;
            this.groupBox_Securite.Name = "groupBox_Securite";
            this.groupBox_Securite.TabStop = false;
            // 
            // cbPinActive
            // 
            this.cbPinActive.AccessibleDescription = null;
            this.cbPinActive.AccessibleName = null;
            resources.ApplyResources(this.cbPinActive, "cbPinActive");
            this.cbPinActive.BackgroundImage = null;
            this.cbPinActive.Font = null;
            this.cbPinActive.Name = "cbPinActive";
            this.cbPinActive.UseVisualStyleBackColor = true;
            // 
            // lblParam_Pin
            // 
            this.lblParam_Pin.AccessibleDescription = null;
            this.lblParam_Pin.AccessibleName = null;
            resources.ApplyResources(this.lblParam_Pin, "lblParam_Pin");
            this.lblParam_Pin.Font = null;
            this.lblParam_Pin.Name = "lblParam_Pin";
            // 
            // txtPin
            // 
            this.txtPin.AccessibleDescription = null;
            this.txtPin.AccessibleName = null;
            resources.ApplyResources(this.txtPin, "txtPin");
            this.txtPin.BackgroundImage = null;
            this.txtPin.Font = null;
            this.txtPin.Name = "txtPin";
            // 
            // groupBox_Borne
            // 
            this.groupBox_Borne.AccessibleDescription = null;
            this.groupBox_Borne.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Borne, "groupBox_Borne");
            this.groupBox_Borne.BackgroundImage = null;
            this.groupBox_Borne.Controls.Add(this.lblParam_Piconet);
            this.groupBox_Borne.Controls.Add(this.txtPiconet);
            this.groupBox_Borne.Controls.Add(this.cbAutomaticStart);
            this.groupBox_Borne.Font = null;
            this.groupBox_Borne.Name = "groupBox_Borne";
            this.groupBox_Borne.TabStop = false;
            // 
            // lblParam_Piconet
            // 
            this.lblParam_Piconet.AccessibleDescription = null;
            this.lblParam_Piconet.AccessibleName = null;
            resources.ApplyResources(this.lblParam_Piconet, "lblParam_Piconet");
            this.lblParam_Piconet.Font = null;
            this.lblParam_Piconet.Name = "lblParam_Piconet";
            // 
            // txtPiconet
            // 
            this.txtPiconet.AccessibleDescription = null;
            this.txtPiconet.AccessibleName = null;
            resources.ApplyResources(this.txtPiconet, "txtPiconet");
            this.txtPiconet.BackgroundImage = null;
            this.txtPiconet.Font = null;
            this.txtPiconet.Name = "txtPiconet";
            // 
            // cbAutomaticStart
            // 
            this.cbAutomaticStart.AccessibleDescription = null;
            this.cbAutomaticStart.AccessibleName = null;
            resources.ApplyResources(this.cbAutomaticStart, "cbAutomaticStart");
            this.cbAutomaticStart.BackgroundImage = null;
            this.cbAutomaticStart.Font = null;
            this.cbAutomaticStart.Name = "cbAutomaticStart";
            this.cbAutomaticStart.UseVisualStyleBackColor = true;
            // 
            // btEnregistrer
            // 
            this.btEnregistrer.AccessibleDescription = null;
            this.btEnregistrer.AccessibleName = null;
            resources.ApplyResources(this.btEnregistrer, "btEnregistrer");
            this.btEnregistrer.BackgroundImage = null;
            this.btEnregistrer.Font = null;
            this.btEnregistrer.Name = "btEnregistrer";
            this.btEnregistrer.UseVisualStyleBackColor = true;
            this.btEnregistrer.Click += new System.EventHandler(this.btEnregistrer_Click);
            // 
            // settings_bluetooth
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.btEnregistrer);
            this.Controls.Add(this.groupBox_Borne);
            this.Controls.Add(this.groupBox_Securite);
            this.Controls.Add(this.groupBox_Parametres);
            this.Controls.Add(this.lblTitre);
            this.Font = null;
            this.Name = "settings_bluetooth";
            this.groupBox_Parametres.ResumeLayout(false);
            this.groupBox_Parametres.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_Securite.ResumeLayout(false);
            this.groupBox_Securite.PerformLayout();
            this.groupBox_Borne.ResumeLayout(false);
            this.groupBox_Borne.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitre;
        private System.Windows.Forms.GroupBox groupBox_Parametres;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblParam_MaxConnection;
        private System.Windows.Forms.TextBox txtMaxConnection;
        private System.Windows.Forms.Label lblParam_SendDelay;
        private System.Windows.Forms.TextBox txtSendDelay;
        private System.Windows.Forms.Label lblParam_SleepInterval;
        private System.Windows.Forms.TextBox txtSleepInterval;
        private System.Windows.Forms.Label lblParam_Timeout;
        private System.Windows.Forms.TextBox txtTimeout;
        private System.Windows.Forms.Label lblParam_DiscoveryTimeout;
        private System.Windows.Forms.TextBox txtDiscoveryTimeout;
        private System.Windows.Forms.GroupBox groupBox_Securite;
        private System.Windows.Forms.CheckBox cbPinActive;
        private System.Windows.Forms.Label lblParam_Pin;
        private System.Windows.Forms.TextBox txtPin;
        private System.Windows.Forms.GroupBox groupBox_Borne;
        private System.Windows.Forms.Label lblParam_Piconet;
        private System.Windows.Forms.TextBox txtPiconet;
        private System.Windows.Forms.CheckBox cbAutomaticStart;
        private System.Windows.Forms.Button btEnregistrer;
    }
}
