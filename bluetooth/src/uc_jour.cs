/*
 * Shows one day's time slot: a checkbox marking the day active, plus start and end times typed as
 * "HH:MM". The constructor resets the slot to a full inactive day and fills the two labels from
 * the shared "bluetooth.global" resources. getJoursCampagnes turns the fields into decimal-hour
 * strings inside an objJoursCampagnes, and putForm does the reverse. The form round-trips as long
 * as the hour strings keep the format the other method writes.
 */
using System; 
using System.Text; 

using System.Data; 
using System.Drawing; 
using System.ComponentModel; 
using System.Windows.Forms; 
using System.Reflection;



namespace bluetooth
{
    //Tranche horaire 
    public class uc_jour : System.Windows.Forms.UserControl 
    {
        private System.ComponentModel.IContainer components;
        // Déclaration des contrôles du formulaire: 

        private CheckBox cbJour;
        private TextBox txtDe;
        private TextBox txtA;
        private Label lblDe;
        private Label lblA;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_jour));
            this.cbJour = new System.Windows.Forms.CheckBox();
            this.txtDe = new System.Windows.Forms.TextBox();
            this.txtA = new System.Windows.Forms.TextBox();
            this.lblDe = new System.Windows.Forms.Label();
            this.lblA = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbJour
            // 
            this.cbJour.AccessibleDescription = null;
            this.cbJour.AccessibleName = null;
            resources.ApplyResources(this.cbJour, "cbJour");
            this.cbJour.BackgroundImage = null;
            this.cbJour.Font = null;
            this.cbJour.Name = "cbJour";
            this.cbJour.UseVisualStyleBackColor = true;
            // 
            // txtDe
            // 
            this.txtDe.AccessibleDescription = null;
            this.txtDe.AccessibleName = null;
            resources.ApplyResources(this.txtDe, "txtDe");
            this.txtDe.BackgroundImage = null;
            this.txtDe.Font = null;
            this.txtDe.Name = "txtDe";
            // 
            // txtA
            // 
            this.txtA.AccessibleDescription = null;
            this.txtA.AccessibleName = null;
            resources.ApplyResources(this.txtA, "txtA");
            this.txtA.BackgroundImage = null;
            this.txtA.Font = null;
            this.txtA.Name = "txtA";
            // 
            // lblDe
            // 
            this.lblDe.AccessibleDescription = null;
            this.lblDe.AccessibleName = null;
            resources.ApplyResources(this.lblDe, "lblDe");
            this.lblDe.Font = null;
            this.lblDe.Name = "lblDe";
            // 
            // lblA
            // 
            this.lblA.AccessibleDescription = null;
            this.lblA.AccessibleName = null;
            resources.ApplyResources(this.lblA, "lblA");
            this.lblA.Font = null;
            this.lblA.Name = "lblA";
            // 
            // uc_jour
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lblA);
            this.Controls.Add(this.lblDe);
            this.Controls.Add(this.txtA);
            this.Controls.Add(this.txtDe);
            this.Controls.Add(this.cbJour);
            this.Font = null;
            this.Name = "uc_jour";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Resources.ResourceManager resmgr = new System.Resources.ResourceManager("bluetooth.global", Assembly.GetExecutingAssembly());
        public uc_jour() 
        { 
            // REQUIRED FOR DESIGNER SUPPORT 
            InitializeComponent(); 
            // Must run after InitializeComponent, because it writes to controls that
            // InitializeComponent creates.
            this.initialiseForm();
            lblDe.Text = resmgr.GetString("uc_jour_1");
            lblA.Text = resmgr.GetString("uc_jour_2"); 
        } 

        /// <summary>
        /// The checkbox caption doubles as the day name, and Localizable lets the designer store a
        /// different caption for each culture.
        /// </summary>
        [Category("Configuration fentetix")] 
        [Localizable(true)] 
        public string Jour 
        { 
            get { return cbJour.Text; } 
            set { cbJour.Text = value; } 
        } 

 
        //Retourne vrai si le jour est actif
        public bool estActif()
        {
            // The same checked state is also copied into the object that getJoursCampagnes builds.
            return cbJour.Checked;
        }


        /// Retourne le jour selectionner
        /// a l'aide de cette fonction on renvoi un jour 
        public DalBalBluetoothAppl.Objet.objJoursCampagnes getJoursCampagnes(string strID)
        {
            // Expects "HH:MM", and minutes become hundredths of an hour: "08:30" gives 8 + 30/100
            // = 8.3, stored as "8.3". Text without a colon throws IndexOutOfRangeException, and
            // non-numeric parts throw FormatException. Parsing uses the current culture, and the
            // stored value always has a dot, as putForm expects.
            string[] strSeparateurDe=txtDe.Text.Split(":".ToCharArray());
            string strHeureDeb=Convert.ToString(Convert.ToDouble(strSeparateurDe[0])+(Convert.ToDouble(strSeparateurDe[1])/100), System.Globalization.CultureInfo.InvariantCulture);

            string[] strSeparateurA = txtA.Text.Split(":".ToCharArray());
            string strHeureFin = Convert.ToString(Convert.ToDouble(strSeparateurA[0]) + (Convert.ToDouble(strSeparateurA[1]) / 100), System.Globalization.CultureInfo.InvariantCulture);
            // The first and third constructor arguments are passed as null, and only the ID, the
            // two hours and the active flag come from this control.
            return new DalBalBluetoothAppl.Objet.objJoursCampagnes(null, strID, null, strHeureDeb, strHeureFin, cbJour.Checked);
        }

        public void initialiseForm()
        {
            txtDe.Text = "00:00";
            txtA.Text = "23:59";
            cbJour.Checked = false;
        }

        /// <summary>
        /// Each hour field is handled in one of two ways: with a decimal separator it is split into
        /// hours and minutes; without one it is a whole hour and gets ":00".
        /// </summary>
        public void putForm(DalBalBluetoothAppl.Objet.objJoursCampagnes jour)
        {
            cbJour.Checked = jour.Actif;
            string strHeureDeb;
            string strHeureFin;

            // Converts stored hours back to "HH:MM": "8.3" gives "08:30" and "8.05" gives "08:05".
            // Hours saved under a culture with a decimal comma read the same: "8,3" gives "08:30".
            if (jour.HeureDebut.IndexOfAny(".,".ToCharArray()) > -1)
            {
                string[] strTab = jour.HeureDebut.Split(".,".ToCharArray());

                // A single-digit hour gets a leading zero: "8" becomes "08". A non-numeric hour
                // part throws FormatException.
                if (Convert.ToInt32(strTab[0]) < 10)
                {
                    strTab[0] = "0" + strTab[0];
                }

                // PadRight restores a trailing zero that the decimal form dropped: ".3" means 30
                // minutes, not 3.
                strHeureDeb = strTab[0] + ":" + strTab[1].PadRight(2, '0');
            }
            else
                {

                    // Whole-hour case: "9" becomes "09:00".
                    if (Convert.ToInt32(jour.HeureDebut) < 10)
                    {
                        // This writes the padded value back into the object that was passed in, so
                        // the caller's HeureDebut changes as well.
                        jour.HeureDebut = "0" + jour.HeureDebut;
                    }

                    strHeureDeb = jour.HeureDebut + ":00";
                }

            if (jour.HeureFin.IndexOfAny(".,".ToCharArray()) > -1)
            {
                string[] strTab2 = jour.HeureFin.Split(".,".ToCharArray());

                if (Convert.ToInt32(strTab2[0]) < 10)
                {
                    strTab2[0] = "0" + strTab2[0];
                }

                strHeureFin = strTab2[0] + ":" + strTab2[1].PadRight(2, '0');
            }
            else
            {

                if (Convert.ToInt32(jour.HeureFin) < 10)
                {
                    // As with the start hour, the caller's HeureFin is overwritten with the padded
                    // value.
                    jour.HeureFin = "0" + jour.HeureFin;
                }

                strHeureFin = jour.HeureFin + ":00";
            }

        
            // The text boxes are assigned only at the end, so a parse exception on either field
            // leaves both boxes unchanged; the checkbox was already set.
            txtDe.Text = strHeureDeb;
            txtA.Text = strHeureFin;
        }
    }
}
