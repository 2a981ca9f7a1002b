// Stand-in (remplaçant) de l'encodeur QR code MessagingToolkit.QRCode (MessagingToolkit.QRCode.Codec.QRCodeEncoder).
// Ce n'est pas la bibliothèque d'origine : il passe la main au BarcodeWriter de ZXing.Net.
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace MessagingToolkit.QRCode.Codec
{
    public class QRCodeEncoder
    {
        #region Types

        /// <summary>
        /// Niveau de correction d'erreur du QR code
        /// </summary>
        public enum ERROR_CORRECTION { L, M, Q, H }

        #endregion

        #region Propriétés

        /// <summary>
        /// Largeur en pixels d'un module (un carré) du QR code
        /// </summary>
        public int QRCodeScale { get; set; } = 4;

        /// <summary>
        /// Version du QR code (1 à 40) ; 0 laisse ZXing choisir la plus petite qui convient
        /// </summary>
        public int QRCodeVersion { get; set; }

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

        #endregion

        #region Methodes

        /// <summary>
        /// Rend le QR code du texte, chaque module faisant QRCodeScale pixels de côté
        /// (marge blanche de ZXing comprise)
        /// </summary>
        public Bitmap Encode(string content)
        {
            QrCodeEncodingOptions options = new QrCodeEncodingOptions
            {
                ErrorCorrection = niveauZXing(this.QRCodeErrorCorrect),
                QrVersion = this.QRCodeVersion > 0 ? this.QRCodeVersion : (int?)null
            };
            BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = options };

            // Sans taille demandée, ZXing rend un pixel par module : la taille voulue en découle
            BitMatrix matrice = writer.Encode(content);
            options.Width = matrice.Width * this.QRCodeScale;
            options.Height = matrice.Height * this.QRCodeScale;
            return writer.Write(content);
        }

        private static ErrorCorrectionLevel niveauZXing(ERROR_CORRECTION niveau)
        {
            switch (niveau)
            {
                case ERROR_CORRECTION.L: return ErrorCorrectionLevel.L;
                case ERROR_CORRECTION.Q: return ErrorCorrectionLevel.Q;
                case ERROR_CORRECTION.H: return ErrorCorrectionLevel.H;
                default: return ErrorCorrectionLevel.M;
            }
        }

        #endregion
    }
}
