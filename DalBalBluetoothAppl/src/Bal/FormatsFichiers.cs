/*
 * Maps file names to a small set of format keys and lists those same keys for a combo box. The
 * string constants are the only values getTypeByObjet can return, and getAllFormat lists all nine
 * of them. Adding a format therefore touches the constants, the list and the extension tests
 * together.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using DalBalBluetoothAppl.Objet;

namespace DalBalBluetoothAppl.Bal
{
    public class FormatsFichiers
    {
        /// <summary>
        /// Constants .
        /// </summary>
        public const string formatExcel = "excel";
        public const string formatImage = "image";
        public const string formatInconnu = "other";
        public const string formatPdf = "pdf";
        public const string formatTexte = "text";
        public const string formatVcal = "vcal";
        public const string formatVcard = "vcard";
        public const string formatVideo = "video";
        public const string formatWord = "word";

        /// <summary>
        /// Builds the list in a fixed display order, with image first and other last. Each key is
        /// passed as both arguments of objCombobox.
        /// </summary>
        public static List<objCombobox> getAllFormat()
        {
            List<objCombobox> liste = new List<objCombobox>();
            try
            {
                liste.Add(new objCombobox(formatImage, formatImage));
                liste.Add(new objCombobox(formatVcard, formatVcard));
                liste.Add(new objCombobox(formatVcal, formatVcal));
                liste.Add(new objCombobox(formatExcel, formatExcel));
                liste.Add(new objCombobox(formatTexte, formatTexte));
                liste.Add(new objCombobox(formatWord, formatWord));
                liste.Add(new objCombobox(formatPdf, formatPdf));
                liste.Add(new objCombobox(formatVideo, formatVideo));
                liste.Add(new objCombobox(formatInconnu, formatInconnu));
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("FormatsFichiers.getAllFormat {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            
            return liste;
        }

        /// <summary>
        /// Renvoi le type de format du fichier .
        /// </summary>
        public static string getTypeByObjet(string strFilename)
        {
            // Splitting on every dot and taking the last element picks the text after the final
            // dot: 'photo.backup.jpg' gives 'jpg' and so image. A name with no dot yields a
            // one-element array, so the whole name is tested. A null name throws
            // NullReferenceException, which this method does not catch.
            string[] strTabNomFichier = strFilename.Split('.');

            // Comparisons are exact and case-sensitive. 'PNG' or 'jpeg' match nothing here and
            // fall through to other, as do longer extensions such as 'docx' or 'xlsx'.
            if (strTabNomFichier[strTabNomFichier.Length - 1] == "gif" || strTabNomFichier[strTabNomFichier.Length - 1] == "png" || strTabNomFichier[strTabNomFichier.Length - 1] == "bmp" || strTabNomFichier[strTabNomFichier.Length - 1] == "jpg")
                return FormatsFichiers.formatImage;
            else if (strTabNomFichier[strTabNomFichier.Length - 1] == "vcf")
                return FormatsFichiers.formatVcard;
            else if (strTabNomFichier[strTabNomFichier.Length - 1] == "vcs")
                return FormatsFichiers.formatVcal;
            else if (strTabNomFichier[strTabNomFichier.Length - 1] == "xls")
                return FormatsFichiers.formatExcel;
            else if (strTabNomFichier[strTabNomFichier.Length - 1] == "doc")
                return FormatsFichiers.formatWord;
            else if (strTabNomFichier[strTabNomFichier.Length - 1] == "txt")
                return FormatsFichiers.formatTexte;
            else if (strTabNomFichier[strTabNomFichier.Length - 1] == FormatsFichiers.formatPdf)
                return FormatsFichiers.formatPdf;
            else if (strTabNomFichier[strTabNomFichier.Length - 1] == "3gp" || strTabNomFichier[strTabNomFichier.Length - 1] == "wmv" || strTabNomFichier[strTabNomFichier.Length - 1] == "avi")
                return FormatsFichiers.formatVideo;

            // Reached for any extension not tested above, including the empty one left by a name
            // ending in a dot.
            return FormatsFichiers.formatInconnu;
        }

    }
}
