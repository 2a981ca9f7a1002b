/*
 * Builds a coupon picture from an optional image file, a text, a font size, two named colours and
 * a text position chosen from a grid of nine radio buttons, then saves it as PNG under data\objets
 * in the application start-up folder. The constructors fill the size and colour lists, and a
 * campaign's saved picture is shown when one is given. The generate button validates with
 * checkForm(true) and previews genPng's result. The host calls checkForm and then GetFile, which
 * writes the file and returns the name to store. genPng reads every list, so each must have a
 * selection before it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DalBalBluetoothAppl.Objet;
using System.Reflection;
using System.Drawing.Text;
using System.Resources;

namespace bluetooth
{
    public partial class uc_coupons : UserControl
    {
        #region Variables

        /// <summary>
        /// Error messages from the last checkForm call, cleared at its start; public so the host
        /// can show them after a false result.
        /// </summary>
        public List<string> lis_erreur = new List<string>();

        /// <summary>
        /// Looks up the validation messages by key in the bluetooth.global resources.
        /// </summary>
        private readonly ResourceManager resmgr = new ResourceManager("bluetooth.global", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Null when built with the parameterless constructor; checkForm and GetFile then treat the
        /// form as a new coupon.
        /// </summary>
        private readonly DalBalBluetoothAppl.Objet.objCampagnes campagne;

        /// <summary>
        /// Replaced with a fresh dialog on each click of the load button.
        /// </summary>
        OpenFileDialog openFileDialog1 = new OpenFileDialog();

        #endregion

        #region Control

        public uc_coupons()
        {
            InitializeComponent();
            // Must run before anything reads cbRedim or cbTaille, because getX, getY and genPng
            // read SelectedValue without a null check.
            InitListes();
            loadColor();
        }

        /// <summary>
        /// Until both colours and the file name are chosen, GetFile returns the campaign's existing
        /// image.
        /// </summary>
        public uc_coupons(objCampagnes camp)
        {
            InitializeComponent();
            InitListes();
            loadColor();
            this.campagne = camp;
            // Needs campagne set just above, since putForm reads campagne.Objet.
            putForm();
        }

        #endregion

        #region Métier

        protected void InitListes()
        {
            // Id is the picture height in pixels; getX and getY turn it into the bitmap size.
            List<objCombobox> lis_redim = new List<objCombobox>()
            { 
                new objCombobox("160", "160 pix"),
                new objCombobox("200", "200 pix"),
                new objCombobox("250", "250 pix"),
                new objCombobox("320", "320 pix")
            };

            cbRedim.DataSource = lis_redim;
            cbRedim.ValueMember = "Id";
            cbRedim.DisplayMember = "Description";
            // The DataSource must be set first so that index 0 exists; the default is 160, which
            // gives a 120 by 160 picture.
            cbRedim.SelectedIndex = 0;

            List<objCombobox> lis_taille = new List<objCombobox>()
            { 
                new objCombobox("7", "7"),
                new objCombobox("8", "8"),
                new objCombobox("9", "9"),
                new objCombobox("10", "10"),
                new objCombobox("11", "11"),
                new objCombobox("12", "12"),
                new objCombobox("13", "13"),
                new objCombobox("14", "14"),
                new objCombobox("15", "15"),
                new objCombobox("16", "16")
            };

            cbTaille.DataSource = lis_taille;
            cbTaille.ValueMember = "Id";
            cbTaille.DisplayMember = "Description";
            // Index 4 selects "11", the default font size in points.
            cbTaille.SelectedIndex = 4;
        }

        private void btLoad_Click(object sender, EventArgs e)
        {
            openFileDialog1 = new OpenFileDialog();

            // Any file is accepted here. checkForm reports a file that cannot be loaded as an
            // image.
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFichier.Text = openFileDialog1.FileName;
            }
        }
        
        public string GetFile()
        {
            // Generates only when both colour lists have a selection, because genPng would fail on
            // a null SelectedItem.
            if (!string.IsNullOrEmpty(txtNomFichier.Text) && cbColFond.SelectedIndex >= 0 && cbColTexte.SelectedIndex >= 0)
            {
                // The bitmap is disposed once saved; only the file name is returned, for example
                // "promo.png" for the name promo.
                using (Image img = genPng())
                    img.Save(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "data", "objets", txtNomFichier.Text + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                return txtNomFichier.Text + ".png";
            }
            else if (this.campagne != null)
            {
                return this.campagne.Objet;
            }
            return "";
        }

        public void putForm()
        {
            // Image.FromFile keeps the file open until the image is disposed, which
            // btGenerer_Click does when it swaps in a new preview.
            pictureBox_resultat.Image = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "data", "objets", campagne.Objet));
        }

        public bool checkForm(bool force)
        {
            lis_erreur.Clear();

            // With a campaign and force false, only the picture is checked below, as GetFile may
            // still generate from it.
            if (this.campagne == null || force)
            {
                // Each failing rule adds its own message, so one call can report several errors.
                if (this.cbColFond.SelectedIndex < 0)
                    lis_erreur.Add(resmgr.GetString("uc_coupon_1"));

                if (this.cbColTexte.SelectedIndex < 0)
                    lis_erreur.Add(resmgr.GetString("uc_coupon_2"));

                if (string.IsNullOrEmpty(this.txtNomFichier.Text))
                    lis_erreur.Add(resmgr.GetString("uc_coupon_3"));
                else if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\data\objets\" + this.txtNomFichier.Text + ".png"))
                    lis_erreur.Add(resmgr.GetString("uc_coupon_4"));

            }

            // genPng draws the picture, so a file that cannot be loaded as an image is refused.
            if (!string.IsNullOrEmpty(this.txtFichier.Text))
            {
                try
                {
                    // Loads the file and disposes it at once to release the file lock; any
                    // exception means it is not a usable picture.
                    using (Image.FromFile(this.txtFichier.Text)) { }
                }
                catch (Exception)
                {
                    lis_erreur.Add(resmgr.GetString("uc_coupon_5"));
                }
            }

            return lis_erreur.Count == 0;
        }

        public Bitmap genPng()
        {
            int X = getX();
            int Y = getY();
            // Format32bppArgb keeps the alpha channel in the saved PNG.
            Bitmap bmp = new Bitmap(X, Y, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(bmp);
            RectangleF rectf = new RectangleF(0, 0, X, Y);
            StringFormat format = new StringFormat();
            // SelectedValue is the Id string of the size list, for example "11" becomes an
            // 11-point Arial font.
            Font f = new Font("Arial", Convert.ToInt32(cbTaille.SelectedValue.ToString()));
            Color color = Color.FromName(cbColTexte.SelectedItem.ToString());
            // List items are colour names from loadColor, so Color.FromName resolves each one.
            Color bgColor = Color.FromName(cbColFond.SelectedItem.ToString());
            //opérations de dessin

            g.Clear(bgColor);

            // The picture is stretched to the full X by Y area and drawn over the cleared
            // background, so bgColor shows only where there is no picture or the picture is
            // transparent.
            if (!string.IsNullOrEmpty(this.txtFichier.Text))
                using (Image fond = Image.FromFile(this.txtFichier.Text))
                    g.DrawImage(fond, 0, 0, X, Y);

            // The first letter of the radio name picks the vertical placement (H top, C middle, B
            // bottom), the second letter the horizontal one (G left, C centre, D right); rbCC is
            // checked by default.
            if (this.rbHG.Checked || this.rbHC.Checked || this.rbHD.Checked)
                format.LineAlignment = StringAlignment.Near;
            else if (this.rbCG.Checked || this.rbCC.Checked || this.rbCD.Checked)
                format.LineAlignment = StringAlignment.Center;
            else if (this.rbBG.Checked || this.rbBC.Checked || this.rbBD.Checked)
                format.LineAlignment = StringAlignment.Far;

            if (this.rbHG.Checked || this.rbCG.Checked || this.rbBG.Checked)
                format.Alignment = StringAlignment.Near;
            else if (this.rbHC.Checked || this.rbCC.Checked || this.rbBC.Checked)
                format.Alignment = StringAlignment.Center;
            else if (this.rbHD.Checked || this.rbCD.Checked || this.rbBD.Checked)
                format.Alignment = StringAlignment.Far;


            // The text wraps inside rectf, so a long text breaks across lines within the picture.
            using (Brush b = new SolidBrush(color))
                g.DrawString(this.txtContenu.Text, f, b, rectf, format);
            g.Flush();
            g.Dispose();
            f.Dispose();
            format.Dispose();

            // The caller owns the returned bitmap and must dispose it.
            return bmp;
        }

        #endregion

        #region Events

        private void btGenerer_Click(object sender, EventArgs e)
        {
            if (this.checkForm(true))
            {
                Bitmap bmp = genPng();
                // The old preview is disposed only after the new one is assigned, so the picture
                // box never shows a disposed image.
                Image ancienne = this.pictureBox_resultat.Image;
                this.pictureBox_resultat.Image = bmp;
                if (ancienne != null)
                    ancienne.Dispose();
            }
            else
                printMsg.printMessageErreurForm(lis_erreur);
                
        }

        private int getX()
        {
            // The width is three quarters of the height, rounded down: 250 gives 187, and 160
            // gives 120.
            if (this.cbRedim.SelectedValue.ToString() == "160")
                return 120;
            else if (this.cbRedim.SelectedValue.ToString() == "200")
                return 150;
            else if (this.cbRedim.SelectedValue.ToString() == "250")
                return 187;
            else if (this.cbRedim.SelectedValue.ToString() == "320")
                return 240;

            // Returned only for a value outside the four sizes of InitListes.
            return 128;
        }

        private int getY()
        {
            if (this.cbRedim.SelectedValue.ToString() == "160")
                return 160;
            else if (this.cbRedim.SelectedValue.ToString() == "200")
                return 200;
            else if (this.cbRedim.SelectedValue.ToString() == "250")
                return 250;
            else if (this.cbRedim.SelectedValue.ToString() == "320")
                return 320;

            // Returned only for a value outside the four sizes of InitListes.
            return 160;
        }
        
        private void loadColor()
        {
            Type colorType = typeof(System.Drawing.Color);
            // These are Color's static named-colour properties, for example Red; only their names
            // are stored, as strings.
            PropertyInfo[] propInfoList = colorType.GetProperties(BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public);

            foreach (PropertyInfo c in propInfoList)
                this.cbColFond.Items.Add(c.Name);

            foreach (PropertyInfo c in propInfoList)
                this.cbColTexte.Items.Add(c.Name);
        }

        private void cbCol_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rec = e.Bounds;

            // Index is negative when there is no item to draw, so nothing is painted.
            if (e.Index >= 0)
            {
                string s = ((ComboBox)sender).Items[e.Index].ToString();
                Font f = new Font("Arial", 9, FontStyle.Regular);
                Color c = Color.FromName(s);
                Brush b = new SolidBrush(c);
                g.DrawString(s, f, Brushes.Black, rec.X, rec.Top);
                // The colour swatch starts 110 pixels right of the item's left edge, leaving room
                // for the name, and is inset 5 pixels at the top and bottom.
                g.FillRectangle(b, rec.X + 110, rec.Y + 5, rec.Width - 10, rec.Height - 10);
                f.Dispose();
                b.Dispose();
            }
        }

        #endregion



        
    }
}
