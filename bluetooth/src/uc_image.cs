/*
 * A WinForms user control lets the user pick a file and copies it into the application's
 * data\objets folder under a name no existing file uses, optionally shrinking images to a chosen
 * width. When built with a campaign, it previews the campaign's current file and deletes that file
 * once a new one is stored. checkForm fills lis_erreur and returns false when there is neither a
 * stored file nor a picked one. GetFile then returns the stored file name, or null when nothing
 * was picked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace bluetooth
{

    public class uc_image : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Without a campaign, the widgets for the previous file stay hidden and campagne stays
        /// null, so GetFile deletes nothing.
        /// </summary>
        public uc_image()
        {
            InitializeComponent();
            InitListes();
            this.lblAncienFichier.Visible = false;
            this.labelAncien.Visible = false;
            this.pictureBox_actuelle.Visible = false;
        }

        /// <summary>
        /// campagne must be set before putForm, which reads it; camp.Objet must name an existing
        /// file in data\objets, or Image.FromFile throws.
        /// </summary>
        public uc_image(DalBalBluetoothAppl.Objet.objCampagnes camp)
        {
            InitializeComponent();
            campagne = camp;
            InitListes();
            putForm();
        }

        /// <summary>
        /// Remplissage des listes déroulantes
        /// </summary>
        protected void InitListes()
        {
            // The first entry's empty Id means "no resize"; each other Id is a pixel size that
            // GetFile converts to int and passes to Resize.ResizeImageFile.
            List<DalBalBluetoothAppl.Objet.objCombobox> listModeles = new List<DalBalBluetoothAppl.Objet.objCombobox>() { 
                new DalBalBluetoothAppl.Objet.objCombobox("","---"),
                new DalBalBluetoothAppl.Objet.objCombobox("160","160 pix"),
                new DalBalBluetoothAppl.Objet.objCombobox("200","200 pix"),
                new DalBalBluetoothAppl.Objet.objCombobox("250","250 pix"),
                new DalBalBluetoothAppl.Objet.objCombobox("300","300 pix")
            };
            this.cbRedim.DataSource = listModeles;
            this.cbRedim.ValueMember = "Id";
            this.cbRedim.DisplayMember = "Description";
            // Selecting index 0 by default means images are copied unresized unless the user picks
            // a size.
            this.cbRedim.SelectedIndex = 0;
        }

        /// <summary>
        /// Load de l'image à envoyer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btLoad_Click(object sender, EventArgs e)
        {

            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "All files (*.*)|*.*|png (*.png)|*.png|gif (*.gif)|*.gif|jpeg (*.jpg)|*.jpg";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // txtImage is read-only, so this dialog is the only way to set the path that
                // GetFile copies.
                this.txtImage.Text = openFileDialog1.FileName;
            }

        }

        public string GetFile()
        {
            if (!string.IsNullOrEmpty(this.txtImage.Text))
            {
                string img_path = Application.StartupPath + "\\data\\objets\\";
                if (campagne != null)
                {
                    //Suppression de l'ancien fichier
                    if (System.IO.File.Exists(img_path + campagne.Objet))
                    {
                        // An image loaded with Image.FromFile keeps its file locked, so the
                        // preview gets a placeholder and the old image is disposed before the
                        // delete.
                        Image ancienneImage = this.pictureBox_actuelle.Image;
                        this.pictureBox_actuelle.Image = new Bitmap(10, 10);
                        if (ancienneImage != null)
                        {
                            ancienneImage.Dispose();
                        }
                        System.IO.File.Delete(img_path + campagne.Objet);
                    }
                }
                System.IO.FileInfo fich = new System.IO.FileInfo(this.txtImage.Text);

                string nom_fichier = fich.Name;
                // Suffixes are tried until a name is free: if photo.png and photo_1.png exist, the
                // copy is named photo_2.png.
                int i = 1;
                while (System.IO.File.Exists(img_path + nom_fichier))
                {
                    nom_fichier = System.IO.Path.GetFileNameWithoutExtension(fich.Name) + "_" + i + fich.Extension;
                    i++;
                }

                // The copy happens before the type check, so files that are not images are stored
                // unchanged.
                System.IO.File.Copy(this.txtImage.Text, img_path + nom_fichier);

                string type = DalBalBluetoothAppl.Bal.FormatsFichiers.getTypeByObjet(nom_fichier);

                if (type == DalBalBluetoothAppl.Bal.FormatsFichiers.formatImage)
                {
                    string newDim = this.cbRedim.SelectedValue.ToString();
                    // Both tests must pass, so the "---" entry never triggers a resize.
                    if (newDim != "" && this.cbRedim.SelectedIndex != 0)
                    {
                        // The resized bytes overwrite the copy just made, under the same name that
                        // GetFile returns.
                        byte[] resize = bluetooth.Resize.ResizeImageFile(img_path + nom_fichier, Convert.ToInt32(newDim));
                        using (System.IO.MemoryStream memStream = new System.IO.MemoryStream(resize))
                        using (Image ImgResized = Image.FromStream(memStream))
                        {
                            ImgResized.Save(System.IO.Path.Combine(Application.StartupPath, "data", "objets", nom_fichier));
                        }
                    }

                }

                return nom_fichier;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Remplissage du formulaire à partir d'une campagne
        /// </summary>
        private void putForm()
        {
            // Called only from the campaign constructor, after campagne has been assigned.
            this.lblAncienFichier.Text = campagne.Objet;
            this.pictureBox_actuelle.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "data", "objets", campagne.Objet));
            this.pictureBox_actuelle.Visible = true;

            this.lblAncienFichier.Visible = true;
            this.labelAncien.Visible = true;
        }

        public bool checkForm()
        {
            // Clearing first keeps messages from an earlier call from piling up.
            lis_erreur.Clear();

            // An existing campaign file passes the check with nothing picked; GetFile then returns
            // null and leaves that file in place.
            if (this.campagne == null || string.IsNullOrEmpty(this.campagne.Objet))
            {
                // SelectedIndex is below zero only when the combo box has no selection at all.
                if (string.IsNullOrEmpty(this.txtImage.Text) || this.cbRedim.SelectedIndex < 0)
                {
                    lis_erreur.Add(resmgr.GetString("uc_image_1"));
                    return false;
                }
            }

            return true;
        }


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_image));
            this.label1 = new System.Windows.Forms.Label();
            this.txtImage = new System.Windows.Forms.TextBox();
            this.btLoad = new System.Windows.Forms.Button();
            this.cbRedim = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAncienFichier = new System.Windows.Forms.Label();
            this.labelAncien = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox_actuelle = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_actuelle)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // txtImage
            // 
            this.txtImage.AccessibleDescription = null;
            this.txtImage.AccessibleName = null;
            resources.ApplyResources(this.txtImage, "txtImage");
            this.txtImage.BackgroundImage = null;
            this.txtImage.Font = null;
            this.txtImage.Name = "txtImage";
            this.txtImage.ReadOnly = true;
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
            // cbRedim
            // 
            this.cbRedim.AccessibleDescription = null;
            this.cbRedim.AccessibleName = null;
            resources.ApplyResources(this.cbRedim, "cbRedim");
            this.cbRedim.BackgroundImage = null;
            this.cbRedim.Font = null;
            this.cbRedim.FormattingEnabled = true;
            this.cbRedim.Name = "cbRedim";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // lblAncienFichier
            // 
            this.lblAncienFichier.AccessibleDescription = null;
            this.lblAncienFichier.AccessibleName = null;
            resources.ApplyResources(this.lblAncienFichier, "lblAncienFichier");
            this.lblAncienFichier.Font = null;
            this.lblAncienFichier.Name = "lblAncienFichier";
            // 
            // labelAncien
            // 
            this.labelAncien.AccessibleDescription = null;
            this.labelAncien.AccessibleName = null;
            resources.ApplyResources(this.labelAncien, "labelAncien");
            this.labelAncien.Font = null;
            this.labelAncien.Name = "labelAncien";
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::bluetooth.Properties.Resources.view_photo;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pictureBox_actuelle
            // 
            this.pictureBox_actuelle.AccessibleDescription = null;
            this.pictureBox_actuelle.AccessibleName = null;
            resources.ApplyResources(this.pictureBox_actuelle, "pictureBox_actuelle");
            this.pictureBox_actuelle.BackgroundImage = null;
            this.pictureBox_actuelle.Font = null;
            this.pictureBox_actuelle.ImageLocation = null;
            this.pictureBox_actuelle.Name = "pictureBox_actuelle";
            this.pictureBox_actuelle.TabStop = false;
            // 
            // uc_image
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.pictureBox_actuelle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblAncienFichier);
            this.Controls.Add(this.labelAncien);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbRedim);
            this.Controls.Add(this.btLoad);
            this.Controls.Add(this.txtImage);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.Name = "uc_image";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_actuelle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        //Instanciations
        private DalBalBluetoothAppl.Objet.objCampagnes campagne;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtImage;
        private System.Windows.Forms.Button btLoad;
        private System.Windows.Forms.ComboBox cbRedim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAncienFichier;
        private System.Windows.Forms.Label labelAncien;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox_actuelle;

        /// <summary>
        /// Selection de l'image à envoyer
        /// </summary>
        private OpenFileDialog openFileDialog1 = new OpenFileDialog();

        /// <summary>
        /// The caller reads this list after checkForm returns false.
        /// </summary>
        public List<string> lis_erreur = new System.Collections.Generic.List<string>();

        //Gestion des de langue
        private readonly System.Resources.ResourceManager resmgr = new System.Resources.ResourceManager("bluetooth.global", System.Reflection.Assembly.GetExecutingAssembly());
    }
}
