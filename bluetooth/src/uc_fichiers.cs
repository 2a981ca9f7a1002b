/*
 * Lets the user pick a file, validates the choice, and copies the file under the application's
 * data\objets folder with a name that does not clash. When built with a campaign, it shows that
 * campaign's current object name, and checkForm accepts it even if no new file is picked.
 * checkForm fills lis_erreur for the caller to display. GetFile does the copy and returns the
 * stored file name, or null when nothing was picked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DalBalBluetoothAppl;
using System.Resources;
using System.Reflection;
using DalBalBluetoothAppl.Objet;

namespace bluetooth
{
    public partial class uc_fichiers : UserControl
    {
        OpenFileDialog openFileDialog1 = new OpenFileDialog();

        objCampagnes campagne;

        // Filtre du dialogue et message d'erreur, que les éditeurs musique et vidéo remplacent
        protected string filtre = "All files (*.*)|*.*";
        protected string cleErreur = "uc_fichier_1";

        /// <summary>
        /// Cleared at each checkForm call; afterwards it holds either nothing or the single message
        /// looked up in resmgr for cleErreur.
        /// </summary>
        public List<string> lis_erreur = new List<string>();
        readonly ResourceManager resmgr = new ResourceManager("bluetooth.global", Assembly.GetExecutingAssembly());
        
        public uc_fichiers()
        {
            InitializeComponent();
            lblAncienFichier.Visible = false;
            labelAncien.Visible = false;
        }

        public uc_fichiers(objCampagnes camp)
        {
            InitializeComponent();
            campagne = camp;
            putForm();
        }

        private void btLoad_Click(object sender, EventArgs e)
        {
            openFileDialog1 = new OpenFileDialog();


            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = filtre;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFichier.Text = openFileDialog1.FileName;
            }
        }

        public string GetFile()
        {
            if (!string.IsNullOrEmpty(txtFichier.Text))
            {
                string Newpath = Application.StartupPath + "\\data\\objets\\";
                FileInfo fileinfo = new FileInfo(txtFichier.Text);
                string FileName = fileinfo.Name;

                // For photo.jpg already present, this tries photo_1.jpg, then photo_2.jpg, until a
                // free name is found. The suffix is always built from the original base name, so
                // suffixes never stack.
                int i = 1;
                while (File.Exists(Newpath + FileName))
                {
                    FileName = Path.GetFileNameWithoutExtension(fileinfo.Name) + "_" + i + fileinfo.Extension;
                    i++;
                }

                File.Copy(txtFichier.Text, Newpath + FileName);

                return FileName;
            }
            else
            {
                // No file is copied in this case.
                return null;
            }
        }

        public void putForm()
        {
            lblAncienFichier.Text = this.campagne.Objet;
            lblAncienFichier.Visible = true;
            labelAncien.Visible = true;

        }

        public bool checkForm()
        {
            lis_erreur.Clear();
            // An existing campaign object is enough to pass, even when txtFichier is empty.
            if (this.campagne != null && !String.IsNullOrEmpty(campagne.Objet))
            {
                return true;
            }
            if (
                !string.IsNullOrEmpty(txtFichier.Text)
                )
            {
                return true;
            }
            lis_erreur.Add(resmgr.GetString(cleErreur));
            return false;

        }
    }
}
