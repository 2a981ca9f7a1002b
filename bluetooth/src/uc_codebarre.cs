/*
 * A form control that composes a PNG from an optional background picture, a QR code of
 * txtEncodeData and a line of txtContenu text, in the chosen colours, font size and output size.
 * The constructors fill the combo boxes; the campaign constructor also shows the campaign's saved
 * image. checkForm fills lis_erreur and returns whether it stayed empty; btGenerer_Click uses it
 * before previewing genPng's result, and shows the errors otherwise. GetFile writes genPng's
 * result under StartupPath\data\objets and returns the file name for the caller to store.
 */
namespace bluetooth
{
    using bluetooth.Properties;
    using DalBalBluetoothAppl.Objet;
    using MessagingToolkit.QRCode.Codec;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    public partial class uc_codebarre : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because InitListes and loadColor fill combo boxes it
        /// creates.
        /// </summary>
        public uc_codebarre()
        {
            this.InitializeComponent();
            this.InitListes();
            this.loadColor();
        }

        public uc_codebarre(objCampagnes camp)
        {
            this.InitializeComponent();
            this.InitListes();
            this.loadColor();
            // Until the form is complete, GetFile returns the campaign's existing file.
            this.campagne = camp;
            // Image.FromFile throws if the campaign's file is not found in data\objets, so this
            // constructor fails in that case.
            this.putForm();
        }

        protected void InitListes()
        {
            // Each Id is the output height in pixels; getX and getY turn it into the bitmap size.
            // Index 0 makes 160 the default.
            List<objCombobox> lisRedim = new List<objCombobox> { 
                new objCombobox("160", "160 pix"),
                new objCombobox("200", "200 pix"),
                new objCombobox("250", "250 pix"),
                new objCombobox("320", "320 pix")
            };
            this.cbRedim.DataSource = lisRedim;
            this.cbRedim.ValueMember = "Id";
            this.cbRedim.DisplayMember = "Description";
            this.cbRedim.SelectedIndex = 0;
            List<objCombobox> lisTaille = new List<objCombobox> { 
                new objCombobox("7", "7"), new objCombobox("8", "8"), new objCombobox("9", "9"), new objCombobox("10", "10"), new objCombobox("11", "11"), new objCombobox("12", "12"), new objCombobox("13", "13"), new objCombobox("14", "14"), new objCombobox("15", "15"), new objCombobox("16", "16")
            };
            this.cbTaille.DataSource = lisTaille;
            this.cbTaille.ValueMember = "Id";
            this.cbTaille.DisplayMember = "Description";
            // Index 4 selects the font size 11.
            this.cbTaille.SelectedIndex = 4;
        }

        /// <summary>
        /// Fills both colour lists with the names of the static properties declared on Color, such
        /// as "Red", which Color.FromName turns back into colours. No item is selected, so
        /// SelectedIndex stays -1 until the user picks, which checkForm and GetFile test.
        /// </summary>
        private void loadColor()
        {
            Type t = typeof(Color);
            PropertyInfo[] cols = t.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Public);
            foreach (PropertyInfo c in cols)
            {
                this.cbColFond.Items.Add(c.Name);
            }
            foreach (PropertyInfo c in cols)
            {
                this.cbColTexte.Items.Add(c.Name);
            }
        }

        /// <summary>
        /// Only an OK result changes txtFichier, so cancelling keeps the earlier picture;
        /// txtFichier is read-only, so this is its only source.
        /// </summary>
        private void btLoad_Click(object sender, EventArgs e)
        {
            this.openFileDialog1 = new OpenFileDialog {
                InitialDirectory = @"c:\",
                Filter = "All files (*.*)|*.*",
                FilterIndex = 1,
                RestoreDirectory = true
            };
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtFichier.Text = this.openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Example: with txtNomFichier "promo", the image is written to
        /// StartupPath\data\objets\promo.png and "promo.png" is returned. Without a complete form
        /// it falls back to the campaign's file, and returns an empty string when there is no
        /// campaign. It does not call checkForm itself.
        /// </summary>
        public string GetFile()
        {
            if (!string.IsNullOrEmpty(this.txtNomFichier.Text) && this.cbColFond.SelectedIndex >= 0 && this.cbColTexte.SelectedIndex >= 0 && !string.IsNullOrEmpty(this.txtEncodeData.Text))
            {
                using (Image qrcode = this.genPng())
                {
                    qrcode.Save(System.IO.Path.Combine(Application.StartupPath, "data", "objets", this.txtNomFichier.Text + ".png"), ImageFormat.Png);
                }
                return this.txtNomFichier.Text + ".png";
            }
            if (this.campagne != null)
            {
                return this.campagne.Objet;
            }
            return "";
        }

        /// <summary>
        /// Needs campagne to be set; only the campaign constructor calls it here.
        /// </summary>
        public void putForm()
        {
            this.pictureBox_resultat.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "data", "objets", this.campagne.Objet));
        }

        /// <summary>
        /// The list is cleared first, so each call reports only the current errors; btGenerer_Click
        /// passes force as true.
        /// </summary>
        public bool checkForm(bool force)
        {
            this.lis_erreur.Clear();
            // For an existing campaign without force, only the picture and the data to encode are
            // checked below, as GetFile may still generate from them.
            if (this.campagne == null || force)
            {
                if (this.cbColFond.SelectedIndex < 0)
                {
                    this.lis_erreur.Add(resmgr.GetString("uc_qrcode_1"));
                }
                if (this.cbColTexte.SelectedIndex < 0)
                {
                    this.lis_erreur.Add(resmgr.GetString("uc_qrcode_2"));
                }
                if (string.IsNullOrEmpty(this.txtNomFichier.Text))
                {
                    this.lis_erreur.Add(resmgr.GetString("uc_qrcode_3"));
                }
                else if (File.Exists(Application.StartupPath + @"\data\objets\" + this.txtNomFichier.Text + ".png"))
                {
                    this.lis_erreur.Add(resmgr.GetString("uc_qrcode_4"));
                }
                if (string.IsNullOrEmpty(this.txtEncodeData.Text))
                {
                    this.lis_erreur.Add(resmgr.GetString("uc_qrcode_5"));
                }
            }
            // genPng draws the picture, so a file that cannot be loaded as an image is refused.
            if (!string.IsNullOrEmpty(this.txtFichier.Text))
            {
                try
                {
                    using (Image.FromFile(this.txtFichier.Text)) { }
                }
                catch (Exception)
                {
                    this.lis_erreur.Add(resmgr.GetString("uc_qrcode_7"));
                }
            }
            // The version is fixed at 5 in genQRCode, so data longer than it holds cannot be encoded.
            if (!string.IsNullOrEmpty(this.txtEncodeData.Text))
            {
                try
                {
                    // The code is built only to see whether the encoder throws, then disposed at
                    // once.
                    this.genQRCode().Dispose();
                }
                catch (Exception)
                {
                    this.lis_erreur.Add(resmgr.GetString("uc_qrcode_6"));
                }
            }
            return this.lis_erreur.Count == 0;
        }

        /// <summary>
        /// Example with size 200: redimX 150, redimY 200, coteQrCode 120 and margin (150 - 120) / 2
        /// = 15. The text band is 150 by 15 at y 5, and the QR code is 120 by 120 at (15, 65),
        /// leaving 15 pixels below it as at the sides. Drawing order sets the layers: background
        /// colour, stretched picture, QR code, then text on top. The caller owns the returned
        /// bitmap.
        /// </summary>
        public Bitmap genPng()
        {
            int redimX = this.getX();
            int redimY = this.getY();
            int coteQrCode = (int) (redimX * 0.8);
            Bitmap objBitmap = new Bitmap(redimX, redimY, PixelFormat.Format32bppArgb);
            Graphics objGraphics = Graphics.FromImage(objBitmap);
            RectangleF bandeTexte = new RectangleF(0f, 5f, redimX, (redimX - coteQrCode) / 2);
            StringFormat stringFormat = new StringFormat();
            // The selected Id is the size in points, for example "11" gives an 11-point font.
            Font objFont = new Font("Arial", Convert.ToInt32(this.cbTaille.SelectedValue.ToString()));
            // SelectedItem is null with no colour chosen, so this relies on callers having checked
            // the selection first.
            Color colTexte = Color.FromName(this.cbColTexte.SelectedItem.ToString());
            Color colFond = Color.FromName(this.cbColFond.SelectedItem.ToString());
            objGraphics.Clear(colFond);
            if (!string.IsNullOrEmpty(this.txtFichier.Text))
            {
                using (Image fond = Image.FromFile(this.txtFichier.Text))
                {
                    objGraphics.DrawImage(fond, 0, 0, redimX, redimY);
                }
            }
            using (Image qrcode = this.genQRCode())
            {
                objGraphics.DrawImage(qrcode, (redimX - coteQrCode) / 2, redimY - coteQrCode - (redimX - coteQrCode) / 2, coteQrCode, coteQrCode);
            }
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Alignment = StringAlignment.Center;
            using (Brush brush = new SolidBrush(colTexte))
            {
                objGraphics.DrawString(this.txtContenu.Text, objFont, brush, bandeTexte, stringFormat);
            }
            objGraphics.Flush();
            objGraphics.Dispose();
            objFont.Dispose();
            stringFormat.Dispose();
            return objBitmap;
        }

        private void btGenerer_Click(object sender, EventArgs e)
        {
            if (this.checkForm(true))
            {
                Bitmap map = this.genPng();
                // The previous image is kept and disposed only after the PictureBox has been given
                // the new one, so it never shows a disposed image.
                Image ancienne = this.pictureBox_resultat.Image;
                this.pictureBox_resultat.Image = map;
                if (ancienne != null)
                {
                    ancienne.Dispose();
                }
            }
            else
            {
                printMsg.printMessageErreurForm(this.lis_erreur);
            }
        }

        /// <summary>
        /// The width is three quarters of the height: 160 gives 120, 200 gives 150, 250 gives 187
        /// (187.5 truncated) and 320 gives 240. The fallback 128 is never reached with the Ids from
        /// InitListes.
        /// </summary>
        private int getX()
        {
            if (this.cbRedim.SelectedValue.ToString().Equals("160"))
            {
                return 120;
            }
            if (this.cbRedim.SelectedValue.ToString().Equals("200"))
            {
                return 150;
            }
            if (this.cbRedim.SelectedValue.ToString().Equals("250"))
            {
                return 187;
            }
            if (this.cbRedim.SelectedValue.ToString().Equals("320"))
            {
                return 240;
            }
            return 128;
        }

        /// <summary>
        /// Returns the selected Id as the height, with 160 as the fallback.
        /// </summary>
        private int getY()
        {
            if (this.cbRedim.SelectedValue.ToString().Equals("160"))
            {
                return 160;
            }
            if (this.cbRedim.SelectedValue.ToString().Equals("200"))
            {
                return 200;
            }
            if (this.cbRedim.SelectedValue.ToString().Equals("250"))
            {
                return 250;
            }
            if (this.cbRedim.SelectedValue.ToString().Equals("320"))
            {
                return 320;
            }
            return 160;
        }

        /// <summary>
        /// The version is fixed, so Encode throws when the text does not fit, which checkForm uses
        /// to detect too much data. genPng scales the result to coteQrCode whatever its size.
        /// </summary>
        private Image genQRCode()
        {
            QRCodeEncoder encoder = new QRCodeEncoder {
                QRCodeScale = 4,
                QRCodeVersion = 5,
                QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M
            };
            return encoder.Encode(this.txtEncodeData.Text);
        }

        /// <summary>
        /// Handles both owner-drawn colour lists: the colour name in black, then a swatch of that
        /// colour starting 110 pixels to the right. Index -1, when there is no item to draw, draws
        /// nothing.
        /// </summary>
        private void cbCol_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics gObj = e.Graphics;
            Rectangle rect = e.Bounds;
            if (e.Index >= 0)
            {
                string col = ((ComboBox) sender).Items[e.Index].ToString();
                Font objFont = new Font("Arial", 9f, FontStyle.Regular);
                Color colBoucle = Color.FromName(col);
                Brush brush = new SolidBrush(colBoucle);
                gObj.DrawString(col, objFont, Brushes.Black, rect.X, rect.Top);
                gObj.FillRectangle(brush, rect.X + 110, rect.Y + 5, rect.Width - 10, rect.Height - 10);
                objFont.Dispose();
                brush.Dispose();
            }
        }
    }
}
