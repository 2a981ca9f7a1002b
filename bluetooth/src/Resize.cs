using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace bluetooth
{
    /// <summary>
    /// Redimensionnement des images envoyées aux mobiles (uc_image)
    /// </summary>
    public static class Resize
    {
        /// <summary>
        /// Redimensionne l'image du fichier : son plus grand côté prend la taille demandée, les
        /// proportions sont gardées. Le fichier est libéré au retour (l'appelant l'écrase).
        /// </summary>
        /// <param name="strChemin">chemin du fichier image</param>
        /// <param name="iTaille">taille en pixels du plus grand côté</param>
        /// <returns>les octets de la nouvelle image, dans le format de l'original</returns>
        public static byte[] ResizeImageFile(string strChemin, int iTaille)
        {
            using (Image original = Image.FromStream(new MemoryStream(File.ReadAllBytes(strChemin))))
            {
                double ratio = (double)iTaille / Math.Max(original.Width, original.Height);
                int largeur = Math.Max(1, (int)Math.Round(original.Width * ratio));
                int hauteur = Math.Max(1, (int)Math.Round(original.Height * ratio));
                using (Bitmap nouvelle = new Bitmap(largeur, hauteur))
                using (Graphics g = Graphics.FromImage(nouvelle))
                using (MemoryStream ms = new MemoryStream())
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(original, 0, 0, largeur, hauteur);
                    ImageFormat format = original.RawFormat.Equals(ImageFormat.MemoryBmp) ? ImageFormat.Png : original.RawFormat;
                    nouvelle.Save(ms, format);
                    return ms.ToArray();
                }
            }
        }
    }
}
