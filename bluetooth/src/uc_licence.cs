/*
 * Shows the registered licence: the constructor asks the licensing API for the product version,
 * customer e-mail and name, days remaining and expiry date. It then writes them into labels, using
 * format strings from the shared resources. A renewal link appears only when 60 or fewer days
 * remain. Clicking it starts a fixed checkout address with the system's default handler.
 * Exceptions in the constructor or the click handler are logged with the assembly version and not
 * rethrown, so the control still loads.
 */
using System; 
using System.ComponentModel; 
using System.Data; 
using System.Drawing; 
using System.Text; 
using System.Windows.Forms; 
using System.Diagnostics;
using System.Reflection;

namespace bluetooth 
{
    public class uc_licence : System.Windows.Forms.UserControl 
    {

        private System.ComponentModel.IContainer components;
        // Déclaration des contrôles du formulaire: 
        private Label lblVersionLicence;
        private Label lblVersion;
        private Label lblEnrName; 
        private Label label1;
        private Label lblEnrEmail;
        private LinkLabel linkLabel_Renew;
        private GroupBox groupBox_licence;
        private PictureBox pictureBox1;
        private System.Resources.ResourceManager resmgr = new System.Resources.ResourceManager("bluetooth.global", Assembly.GetExecutingAssembly());
        public uc_licence() 
        { 
            // REQUIRED FOR DESIGNER SUPPORT 
            InitializeComponent(); 

            // If a call throws part-way, every label after it keeps its designer text and the
            // renewal link keeps its designer visibility.
            try
            {
                lblVersion.Text = string.Format(resmgr.GetString("lic_enregistre_1"), NetStubs.IntelliProtector.GetCurrentProductVersion());
                lblEnrEmail.Text = NetStubs.IntelliProtector.GetCustomerEMail();
                lblEnrName.Text = NetStubs.IntelliProtector.GetCustomerName();

                int num = NetStubs.IntelliProtector.GetLicenseExpirationDaysCount();
                DateTime endDate = NetStubs.IntelliProtector.GetLicenseExpirationDate();

                // The resource string takes the day count as {0} and the expiry date as {1}. The
                // date is formatted as a short date in the current culture.
                lblVersionLicence.Text = string.Format(resmgr.GetString("lic_enregistre_2"), num, endDate.ToShortDateString());



                // Zero and negative counts also show the link: 45 or 0 shows it, while 61 hides
                // it.
                if (num <= 60)
                {
                    //Show renewal link if time remaining <= 60 days
                    this.linkLabel_Renew.Visible = true;
                    this.linkLabel_Renew.Links.Clear();
                    // The link area runs from character 0 for the full text length, so the whole
                    // caption is clickable.
                    this.linkLabel_Renew.Links.Add(0, linkLabel_Renew.Text.Length, NetStubs.IntelliProtector.GetRenewalPurchaseLink());
                }
                else
                {
                    this.linkLabel_Renew.Visible = false;
                }

            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so it never reaches the form that hosts
                // the control.
                DalBalBluetoothAppl.Log.ExceptionLoggerWithSmtp.Error("uc_licence.constructor {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

        } 

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                //Open the link in the default browser
                ProcessStartInfo sInfo = new ProcessStartInfo("https://secure.avangate.com/order/checkout.php?PRODS=YOUR_PRODUCT_ID&QTY=1&CART=1");
                System.Diagnostics.Process.Start(sInfo);


            }
            catch (Exception ex)
            {
                // A failure to start the process is logged the same way, and the user sees
                // nothing.
                DalBalBluetoothAppl.Log.ExceptionLoggerWithSmtp.Error("uc_licence.linkLabel_LinkClicked {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

        }


        protected override void Dispose( bool disposing ) 
        { 
            if( disposing ) 
            { 
                if (components != null) 
                { 
                    components.Dispose(); 
                } 
            } 
            base.Dispose( disposing ); 
        } 


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_licence));
            this.lblVersionLicence = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblEnrName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblEnrEmail = new System.Windows.Forms.Label();
            this.linkLabel_Renew = new System.Windows.Forms.LinkLabel();
            this.groupBox_licence = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox_licence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVersionLicence
            // 
            this.lblVersionLicence.AccessibleDescription = null;
            this.lblVersionLicence.AccessibleName = null;
            resources.ApplyResources(this.lblVersionLicence, "lblVersionLicence");
            this.lblVersionLicence.Font = null;
            this.lblVersionLicence.Name = "lblVersionLicence";
            // 
            // lblVersion
            // 
            this.lblVersion.AccessibleDescription = null;
            this.lblVersion.AccessibleName = null;
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // lblEnrName
            // 
            this.lblEnrName.AccessibleDescription = null;
            this.lblEnrName.AccessibleName = null;
            resources.ApplyResources(this.lblEnrName, "lblEnrName");
            this.lblEnrName.Font = null;
            this.lblEnrName.Name = "lblEnrName";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // lblEnrEmail
            // 
            this.lblEnrEmail.AccessibleDescription = null;
            this.lblEnrEmail.AccessibleName = null;
            resources.ApplyResources(this.lblEnrEmail, "lblEnrEmail");
            this.lblEnrEmail.Font = null;
            this.lblEnrEmail.Name = "lblEnrEmail";
            // 
            // linkLabel_Renew
            // 
            this.linkLabel_Renew.AccessibleDescription = null;
            this.linkLabel_Renew.AccessibleName = null;
            resources.ApplyResources(this.linkLabel_Renew, "linkLabel_Renew");
            this.linkLabel_Renew.Font = null;
            this.linkLabel_Renew.Name = "linkLabel_Renew";
            this.linkLabel_Renew.TabStop = true;
            this.linkLabel_Renew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // groupBox_licence
            // 
            this.groupBox_licence.AccessibleDescription = null;
            this.groupBox_licence.AccessibleName = null;
            resources.ApplyResources(this.groupBox_licence, "groupBox_licence");
            this.groupBox_licence.BackgroundImage = null;
            this.groupBox_licence.Controls.Add(this.pictureBox1);
            this.groupBox_licence.Controls.Add(this.lblVersionLicence);
            this.groupBox_licence.Controls.Add(this.lblEnrEmail);
            this.groupBox_licence.Controls.Add(this.linkLabel_Renew);
            this.groupBox_licence.Controls.Add(this.label1);
            this.groupBox_licence.Controls.Add(this.lblVersion);
            this.groupBox_licence.Controls.Add(this.lblEnrName);
            this.groupBox_licence.Font = null;
            this.groupBox_licence.Name = "groupBox_licence";
            this.groupBox_licence.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.licence;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // uc_licence
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBox_licence);
            this.Font = null;
            this.Name = "uc_licence";
            this.groupBox_licence.ResumeLayout(false);
            this.groupBox_licence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    } 
}
