namespace bluetooth
{
    partial class bluetooth_admin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bluetooth_admin));
            this.lbRadios = new System.Windows.Forms.ListBox();
            this.lbCampagnes = new System.Windows.Forms.ListBox();
            this.groupBox_status = new System.Windows.Forms.GroupBox();
            this.cbRadioDetectable = new System.Windows.Forms.CheckBox();
            this.cbRadioConnectable = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStatus_Radios = new System.Windows.Forms.Label();
            this.lblStatus_NomBorne = new System.Windows.Forms.Label();
            this.lblStatus_Connectable = new System.Windows.Forms.Label();
            this.lblBornePiconet = new System.Windows.Forms.Label();
            this.lblStatus_Detectable = new System.Windows.Forms.Label();
            this.lbDevices = new System.Windows.Forms.ListBox();
            this.lbLogs = new System.Windows.Forms.ListBox();
            this.lblDiscoverTimeoutSec = new System.Windows.Forms.Label();
            this.lblParam_DiscoverTimeout = new System.Windows.Forms.Label();
            this.lblTimeoutSec = new System.Windows.Forms.Label();
            this.lblParam_Timeout = new System.Windows.Forms.Label();
            this.lblSleepIntervalSec = new System.Windows.Forms.Label();
            this.lblParam_SleepInterval = new System.Windows.Forms.Label();
            this.lblSendDelaySec = new System.Windows.Forms.Label();
            this.lblParam_SendDelay = new System.Windows.Forms.Label();
            this.lblParam_MaxConnections = new System.Windows.Forms.Label();
            this.lblTitre = new System.Windows.Forms.Label();
            this.lblPIN = new System.Windows.Forms.Label();
            this.cbSecure = new System.Windows.Forms.CheckBox();
            this.groupBox_actions = new System.Windows.Forms.GroupBox();
            this.btStop = new System.Windows.Forms.Button();
            this.btStart = new System.Windows.Forms.Button();
            this.groupBox_devices = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox_parametre = new System.Windows.Forms.GroupBox();
            this.lblMaxConnection = new System.Windows.Forms.Label();
            this.lblParam_Campagne = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox_logs = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.groupBox_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_actions.SuspendLayout();
            this.groupBox_devices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox_parametre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox_logs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // lbRadios
            // 
            this.lbRadios.AccessibleDescription = null;
            this.lbRadios.AccessibleName = null;
            resources.ApplyResources(this.lbRadios, "lbRadios");
            this.lbRadios.BackgroundImage = null;
            this.lbRadios.Font = null;
            this.lbRadios.FormattingEnabled = true;
            this.lbRadios.Name = "lbRadios";
            // 
            // lbCampagnes
            // 
            this.lbCampagnes.AccessibleDescription = null;
            this.lbCampagnes.AccessibleName = null;
            resources.ApplyResources(this.lbCampagnes, "lbCampagnes");
            this.lbCampagnes.BackgroundImage = null;
            this.lbCampagnes.Font = null;
            this.lbCampagnes.FormattingEnabled = true;
            this.lbCampagnes.Name = "lbCampagnes";
            // 
            // groupBox_status
            // 
            this.groupBox_status.AccessibleDescription = null;
            this.groupBox_status.AccessibleName = null;
            resources.ApplyResources(this.groupBox_status, "groupBox_status");
            this.groupBox_status.BackgroundImage = null;
            this.groupBox_status.Controls.Add(this.cbRadioDetectable);
            this.groupBox_status.Controls.Add(this.cbRadioConnectable);
            this.groupBox_status.Controls.Add(this.pictureBox1);
            this.groupBox_status.Controls.Add(this.lblStatus_Radios);
            this.groupBox_status.Controls.Add(this.lblStatus_NomBorne);
            this.groupBox_status.Controls.Add(this.lblStatus_Connectable);
            this.groupBox_status.Controls.Add(this.lblBornePiconet);
            this.groupBox_status.Controls.Add(this.lblStatus_Detectable);
            this.groupBox_status.Controls.Add(this.lbRadios);
            this.groupBox_status.Font = null;
            this.groupBox_status.Name = "groupBox_status";
            this.groupBox_status.TabStop = false;
            // 
            // cbRadioDetectable
            // 
            this.cbRadioDetectable.AccessibleDescription = null;
            this.cbRadioDetectable.AccessibleName = null;
            resources.ApplyResources(this.cbRadioDetectable, "cbRadioDetectable");
            this.cbRadioDetectable.BackgroundImage = null;
            this.cbRadioDetectable.Font = null;
            this.cbRadioDetectable.Name = "cbRadioDetectable";
            this.cbRadioDetectable.UseVisualStyleBackColor = true;
            // 
            // cbRadioConnectable
            // 
            this.cbRadioConnectable.AccessibleDescription = null;
            this.cbRadioConnectable.AccessibleName = null;
            resources.ApplyResources(this.cbRadioConnectable, "cbRadioConnectable");
            this.cbRadioConnectable.BackgroundImage = null;
            this.cbRadioConnectable.Font = null;
            this.cbRadioConnectable.Name = "cbRadioConnectable";
            this.cbRadioConnectable.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.signal;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblStatus_Radios
            // 
            this.lblStatus_Radios.AccessibleDescription = null;
            this.lblStatus_Radios.AccessibleName = null;
            resources.ApplyResources(this.lblStatus_Radios, "lblStatus_Radios");
            this.lblStatus_Radios.Font = null;
            this.lblStatus_Radios.Name = "lblStatus_Radios";
            // 
            // lblStatus_NomBorne
            // 
            this.lblStatus_NomBorne.AccessibleDescription = null;
            this.lblStatus_NomBorne.AccessibleName = null;
            resources.ApplyResources(this.lblStatus_NomBorne, "lblStatus_NomBorne");
            this.lblStatus_NomBorne.Font = null;
            this.lblStatus_NomBorne.Name = "lblStatus_NomBorne";
            // 
            // lblStatus_Connectable
            // 
            this.lblStatus_Connectable.AccessibleDescription = null;
            this.lblStatus_Connectable.AccessibleName = null;
            resources.ApplyResources(this.lblStatus_Connectable, "lblStatus_Connectable");
            this.lblStatus_Connectable.Font = null;
            this.lblStatus_Connectable.Name = "lblStatus_Connectable";
            this.lblStatus_Connectable.Tag = " ";
            // 
            // lblBornePiconet
            // 
            this.lblBornePiconet.AccessibleDescription = null;
            this.lblBornePiconet.AccessibleName = null;
            resources.ApplyResources(this.lblBornePiconet, "lblBornePiconet");
            this.lblBornePiconet.Font = null;
            this.lblBornePiconet.Name = "lblBornePiconet";
            // 
            // lblStatus_Detectable
            // 
            this.lblStatus_Detectable.AccessibleDescription = null;
            this.lblStatus_Detectable.AccessibleName = null;
            resources.ApplyResources(this.lblStatus_Detectable, "lblStatus_Detectable");
            this.lblStatus_Detectable.Font = null;
            this.lblStatus_Detectable.Name = "lblStatus_Detectable";
            // 
            // lbDevices
            // 
            this.lbDevices.AccessibleDescription = null;
            this.lbDevices.AccessibleName = null;
            resources.ApplyResources(this.lbDevices, "lbDevices");
            this.lbDevices.BackgroundImage = null;
            this.lbDevices.Font = null;
            this.lbDevices.FormattingEnabled = true;
            this.lbDevices.Name = "lbDevices";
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
            // lblDiscoverTimeoutSec
            // 
            this.lblDiscoverTimeoutSec.AccessibleDescription = null;
            this.lblDiscoverTimeoutSec.AccessibleName = null;
            resources.ApplyResources(this.lblDiscoverTimeoutSec, "lblDiscoverTimeoutSec");
            this.lblDiscoverTimeoutSec.Font = null;
            this.lblDiscoverTimeoutSec.Name = "lblDiscoverTimeoutSec";
            // 
            // lblParam_DiscoverTimeout
            // 
            this.lblParam_DiscoverTimeout.AccessibleDescription = null;
            this.lblParam_DiscoverTimeout.AccessibleName = null;
            resources.ApplyResources(this.lblParam_DiscoverTimeout, "lblParam_DiscoverTimeout");
            this.lblParam_DiscoverTimeout.Font = null;
            this.lblParam_DiscoverTimeout.Name = "lblParam_DiscoverTimeout";
            // 
            // lblTimeoutSec
            // 
            this.lblTimeoutSec.AccessibleDescription = null;
            this.lblTimeoutSec.AccessibleName = null;
            resources.ApplyResources(this.lblTimeoutSec, "lblTimeoutSec");
            this.lblTimeoutSec.Font = null;
            this.lblTimeoutSec.Name = "lblTimeoutSec";
            // 
            // lblParam_Timeout
            // 
            this.lblParam_Timeout.AccessibleDescription = null;
            this.lblParam_Timeout.AccessibleName = null;
            resources.ApplyResources(this.lblParam_Timeout, "lblParam_Timeout");
            this.lblParam_Timeout.Font = null;
            this.lblParam_Timeout.Name = "lblParam_Timeout";
            // 
            // lblSleepIntervalSec
            // 
            this.lblSleepIntervalSec.AccessibleDescription = null;
            this.lblSleepIntervalSec.AccessibleName = null;
            resources.ApplyResources(this.lblSleepIntervalSec, "lblSleepIntervalSec");
            this.lblSleepIntervalSec.Font = null;
            this.lblSleepIntervalSec.Name = "lblSleepIntervalSec";
            // 
            // lblParam_SleepInterval
            // 
            this.lblParam_SleepInterval.AccessibleDescription = null;
            this.lblParam_SleepInterval.AccessibleName = null;
            resources.ApplyResources(this.lblParam_SleepInterval, "lblParam_SleepInterval");
            this.lblParam_SleepInterval.Font = null;
            this.lblParam_SleepInterval.Name = "lblParam_SleepInterval";
            // 
            // lblSendDelaySec
            // 
            this.lblSendDelaySec.AccessibleDescription = null;
            this.lblSendDelaySec.AccessibleName = null;
            resources.ApplyResources(this.lblSendDelaySec, "lblSendDelaySec");
            this.lblSendDelaySec.Font = null;
            this.lblSendDelaySec.Name = "lblSendDelaySec";
            // 
            // lblParam_SendDelay
            // 
            this.lblParam_SendDelay.AccessibleDescription = null;
            this.lblParam_SendDelay.AccessibleName = null;
            resources.ApplyResources(this.lblParam_SendDelay, "lblParam_SendDelay");
            this.lblParam_SendDelay.Font = null;
            this.lblParam_SendDelay.Name = "lblParam_SendDelay";
            // 
            // lblParam_MaxConnections
            // 
            this.lblParam_MaxConnections.AccessibleDescription = null;
            this.lblParam_MaxConnections.AccessibleName = null;
            resources.ApplyResources(this.lblParam_MaxConnections, "lblParam_MaxConnections");
            this.lblParam_MaxConnections.Font = null;
            this.lblParam_MaxConnections.Name = "lblParam_MaxConnections";
            // 
            // lblTitre
            // 
            this.lblTitre.AccessibleDescription = null;
            this.lblTitre.AccessibleName = null;
            resources.ApplyResources(this.lblTitre, "lblTitre");
            this.lblTitre.Name = "lblTitre";
            // 
            // lblPIN
            // 
            this.lblPIN.AccessibleDescription = null;
            this.lblPIN.AccessibleName = null;
            resources.ApplyResources(this.lblPIN, "lblPIN");
            this.lblPIN.Font = null;
            this.lblPIN.Name = "lblPIN";
            // 
            // cbSecure
            // 
            this.cbSecure.AccessibleDescription = null;
            this.cbSecure.AccessibleName = null;
            resources.ApplyResources(this.cbSecure, "cbSecure");
            this.cbSecure.BackgroundImage = null;
            this.cbSecure.Font = null;
            this.cbSecure.Name = "cbSecure";
            this.cbSecure.UseVisualStyleBackColor = true;
            // 
            // groupBox_actions
            // 
            this.groupBox_actions.AccessibleDescription = null;
            this.groupBox_actions.AccessibleName = null;
            resources.ApplyResources(this.groupBox_actions, "groupBox_actions");
            this.groupBox_actions.BackgroundImage = null;
            this.groupBox_actions.Controls.Add(this.btStop);
            this.groupBox_actions.Controls.Add(this.btStart);
            this.groupBox_actions.Font = null;
            this.groupBox_actions.Name = "groupBox_actions";
            this.groupBox_actions.TabStop = false;
            // 
            // btStop
            // 
            this.btStop.AccessibleDescription = null;
            this.btStop.AccessibleName = null;
            resources.ApplyResources(this.btStop, "btStop");
            this.btStop.BackgroundImage = null;
            this.btStop.Image = global::bluetooth.Properties.Resources.stop_32_32;
            this.btStop.Name = "btStop";
            this.btStop.UseVisualStyleBackColor = true;
            this.btStop.Click += new System.EventHandler(this.btStop_Click);
            // 
            // btStart
            // 
            this.btStart.AccessibleDescription = null;
            this.btStart.AccessibleName = null;
            resources.ApplyResources(this.btStart, "btStart");
            this.btStart.BackgroundImage = null;
            this.btStart.Image = global::bluetooth.Properties.Resources.play_32_32;
            this.btStart.Name = "btStart";
            this.btStart.UseVisualStyleBackColor = true;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // groupBox_devices
            // 
            this.groupBox_devices.AccessibleDescription = null;
            this.groupBox_devices.AccessibleName = null;
            resources.ApplyResources(this.groupBox_devices, "groupBox_devices");
            this.groupBox_devices.BackgroundImage = null;
            this.groupBox_devices.Controls.Add(this.pictureBox3);
            this.groupBox_devices.Controls.Add(this.lbDevices);
            this.groupBox_devices.Font = null;
            this.groupBox_devices.Name = "groupBox_devices";
            this.groupBox_devices.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.AccessibleDescription = null;
            this.pictureBox3.AccessibleName = null;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.BackgroundImage = null;
            this.pictureBox3.Font = null;
            this.pictureBox3.Image = global::bluetooth.Properties.Resources.mobile;
            this.pictureBox3.ImageLocation = null;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // groupBox_parametre
            // 
            this.groupBox_parametre.AccessibleDescription = null;
            this.groupBox_parametre.AccessibleName = null;
            resources.ApplyResources(this.groupBox_parametre, "groupBox_parametre");
            this.groupBox_parametre.BackgroundImage = null;
            this.groupBox_parametre.Controls.Add(this.lblMaxConnection);
            this.groupBox_parametre.Controls.Add(this.lblParam_Campagne);
            this.groupBox_parametre.Controls.Add(this.pictureBox2);
            this.groupBox_parametre.Controls.Add(this.lblParam_MaxConnections);
            this.groupBox_parametre.Controls.Add(this.lblSendDelaySec);
            this.groupBox_parametre.Controls.Add(this.lblPIN);
            this.groupBox_parametre.Controls.Add(this.lbCampagnes);
            this.groupBox_parametre.Controls.Add(this.lblParam_SendDelay);
            this.groupBox_parametre.Controls.Add(this.cbSecure);
            this.groupBox_parametre.Controls.Add(this.lblSleepIntervalSec);
            this.groupBox_parametre.Controls.Add(this.lblParam_SleepInterval);
            this.groupBox_parametre.Controls.Add(this.lblDiscoverTimeoutSec);
            this.groupBox_parametre.Controls.Add(this.lblParam_DiscoverTimeout);
            this.groupBox_parametre.Controls.Add(this.lblTimeoutSec);
            this.groupBox_parametre.Controls.Add(this.lblParam_Timeout);
            this.groupBox_parametre.Font = null;
            this.groupBox_parametre.Name = "groupBox_parametre";
            this.groupBox_parametre.TabStop = false;
            // 
            // lblMaxConnection
            // 
            this.lblMaxConnection.AccessibleDescription = null;
            this.lblMaxConnection.AccessibleName = null;
            resources.ApplyResources(this.lblMaxConnection, "lblMaxConnection");
            this.lblMaxConnection.Font = null;
            this.lblMaxConnection.Name = "lblMaxConnection";
            // 
            // lblParam_Campagne
            // 
            this.lblParam_Campagne.AccessibleDescription = null;
            this.lblParam_Campagne.AccessibleName = null;
            resources.ApplyResources(this.lblParam_Campagne, "lblParam_Campagne");
            this.lblParam_Campagne.Font = null;
            this.lblParam_Campagne.Name = "lblParam_Campagne";
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = null;
            this.pictureBox2.AccessibleName = null;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackgroundImage = null;
            this.pictureBox2.Font = null;
            this.pictureBox2.Image = global::bluetooth.Properties.Resources.settings;
            this.pictureBox2.ImageLocation = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // groupBox_logs
            // 
            this.groupBox_logs.AccessibleDescription = null;
            this.groupBox_logs.AccessibleName = null;
            resources.ApplyResources(this.groupBox_logs, "groupBox_logs");
            this.groupBox_logs.BackgroundImage = null;
            this.groupBox_logs.Controls.Add(this.pictureBox4);
            this.groupBox_logs.Controls.Add(this.lbLogs);
            this.groupBox_logs.Font = null;
            this.groupBox_logs.Name = "groupBox_logs";
            this.groupBox_logs.TabStop = false;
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
            // bluetooth_admin
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBox_logs);
            this.Controls.Add(this.groupBox_parametre);
            this.Controls.Add(this.groupBox_devices);
            this.Controls.Add(this.groupBox_actions);
            this.Controls.Add(this.lblTitre);
            this.Controls.Add(this.groupBox_status);
            this.Font = null;
            this.Name = "bluetooth_admin";
            this.groupBox_status.ResumeLayout(false);
            this.groupBox_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_actions.ResumeLayout(false);
            this.groupBox_devices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox_parametre.ResumeLayout(false);
            this.groupBox_parametre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox_logs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.Button btStop;
        private System.Windows.Forms.ListBox lbRadios;
        private System.Windows.Forms.ListBox lbCampagnes;
        private System.Windows.Forms.GroupBox groupBox_status;
        private System.Windows.Forms.Label lblStatus_Connectable;
        private System.Windows.Forms.Label lblStatus_Detectable;
        private System.Windows.Forms.ListBox lbDevices;
        private System.Windows.Forms.ListBox lbLogs;
        private System.Windows.Forms.Label lblDiscoverTimeoutSec;
        private System.Windows.Forms.Label lblParam_DiscoverTimeout;
        private System.Windows.Forms.Label lblTimeoutSec;
        private System.Windows.Forms.Label lblParam_Timeout;
        private System.Windows.Forms.Label lblSleepIntervalSec;
        private System.Windows.Forms.Label lblParam_SleepInterval;
        private System.Windows.Forms.Label lblSendDelaySec;
        private System.Windows.Forms.Label lblParam_SendDelay;
        private System.Windows.Forms.Label lblParam_MaxConnections;
        private System.Windows.Forms.Label lblTitre;
        private System.Windows.Forms.Label lblPIN;
        private System.Windows.Forms.CheckBox cbSecure;
        private System.Windows.Forms.Label lblStatus_Radios;
        private System.Windows.Forms.GroupBox groupBox_actions;
        private System.Windows.Forms.GroupBox groupBox_devices;
        private System.Windows.Forms.Label lblStatus_NomBorne;
        private System.Windows.Forms.Label lblBornePiconet;
        private System.Windows.Forms.GroupBox groupBox_parametre;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox_logs;
        private System.Windows.Forms.Label lblParam_Campagne;
        private System.Windows.Forms.Label lblMaxConnection;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.CheckBox cbRadioDetectable;
        private System.Windows.Forms.CheckBox cbRadioConnectable;
    }
}
