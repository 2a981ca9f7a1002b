using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace bluetooth
{
    public class vCal
    {
        #region Attributs

        DateTime debut = DateTime.MinValue;
        DateTime fin = DateTime.MinValue;
        string description = null;
        string lieu = null;
        string objet = null;

        #endregion

        #region Constructeurs

        public vCal() { }

        public vCal(DateTime dateDebut, DateTime dateFin, string strLieu, string strObjet, string strDescription)
        {
            // on fill les attributs
            this.debut = dateDebut;
            this.fin = dateFin;
            this.lieu = strLieu;
            this.objet = strObjet;
            this.description = strDescription;
        }

        #endregion

        #region Accesseurs

        public DateTime Debut
        {
            get { return debut; }
            set { debut = value; }
        }

        public DateTime Fin
        {
            get { return fin; }
            set { fin = value; }
        }

        public string Lieu
        {
            get { return this.lieu; }
            set { this.lieu = value; }
        }

        public string Objet
        {
            get { return this.objet; }
            set { this.objet = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        #endregion

        #region méthodes publiques

        /// <summary>
        /// Generate and stored vcal file in datafolder, based on vCal attributes
        /// </summary>
        /// <returns>Name of the generated vcal file</returns>
        public string genVCal(string strPathApplication)
        {
            string strPathObjetsTransfert = strPathApplication + "\\data\\objets\\";
            StringBuilder vcalFichier = new StringBuilder(8000);
            vcalFichier.AppendFormat("BEGIN:VCALENDAR{0}", Environment.NewLine);
            // The event is written as vCalendar 1.0. The file name is derived from the generation
            // time, as in genVCard.
            vcalFichier.AppendFormat("PRODID:-//Microsoft Corporation//Outlook MIMEDIR//EN{0}", Environment.NewLine);
            vcalFichier.AppendFormat("VERSION:1.0{0}", Environment.NewLine);
            vcalFichier.AppendFormat("BEGIN:VEVENT{0}", Environment.NewLine);
            // DateTime.MinValue means the date was never set, so the DTSTART or DTEND line is left
            // out.
            if (debut != DateTime.MinValue)
            {
                vcalFichier.AppendFormat("DTSTART:{0}{1}", getDateVCal(debut), Environment.NewLine);
            }
            if (fin != DateTime.MinValue)
            {
                vcalFichier.AppendFormat("DTEND:{0}{1}", getDateVCal(fin), Environment.NewLine);
            }
            if (!string.IsNullOrEmpty(lieu))
            {
                vcalFichier.AppendFormat("LOCATION:{0}{1}", lieu, Environment.NewLine);
            }
            if (!string.IsNullOrEmpty(description))
            {
                // The description is quoted-printable encoded, as the property declares, so its line
                // breaks and '=' signs stay inside this one line.
                vcalFichier.AppendFormat("DESCRIPTION;ENCODING=QUOTED-PRINTABLE:{0}{1}", encodeQuotedPrintable(description), Environment.NewLine);
            }
            if (!string.IsNullOrEmpty(objet))
            {
                vcalFichier.AppendFormat("SUMMARY:{0}{1}", objet, Environment.NewLine);
            }

            DateTime Maintenant = System.DateTime.Now;
            string strMaintenant = Maintenant.ToString("yyyyMMdd") + "T" + Maintenant.ToString("HHmmss");
            vcalFichier.AppendFormat("PRIORITY:3{0}", Environment.NewLine);
            vcalFichier.AppendFormat("END:VEVENT{0}", Environment.NewLine);
            vcalFichier.AppendFormat("END:VCALENDAR{0}", Environment.NewLine);
            // As with vCards, the file name comes from the current second; an event generated
            // within the same second as an existing file gets a suffix (_1, _2, ...).
            string strNom = strMaintenant;
            for (int i = 1; File.Exists(strPathObjetsTransfert + strNom + ".vcs"); i++) strNom = strMaintenant + "_" + i;
            StreamWriter nouveauVCalFichier = new StreamWriter(strPathObjetsTransfert + strNom + ".vcs");
            nouveauVCalFichier.Write(vcalFichier.ToString());
            nouveauVCalFichier.Close();
            return strNom + ".vcs";
        }

        /// <summary>
        ///  Update existing vcal with new vcal, remove the existing one
        /// </summary>
        /// <param name="strVCal_File_ancien">Path of the VCal to switch with</param>
        /// <param name="strPathApplication">Path of the application</param>
        /// <returns>namse of the new VCal file</returns> 
        public string updateVCal(string strVCal_File_ancien, string strPathApplication)
        {
            // The old file is deleted first. If generating the new file fails, the old one is
            // already gone.
            if (File.Exists(strVCal_File_ancien))
            { File.Delete(strVCal_File_ancien); }

             return genVCal(strPathApplication);
        }
        /// <summary>
        /// Dissemble a VCal file to fill the vCal attributes
        /// </summary>
        /// <param name="strVCal_File">path of the file to read</param>
        /// <param name="strPathApplication">Path of the application</param>
        public void readVCal(string strVCal_File, string strPathApplication)
        {
            string strPathObjetsTransfert = strPathApplication + "\\data\\objets\\";
            string line;

            // Unlike readVCard, this method does not create the folder, so a missing folder throws
            // DirectoryNotFoundException.
            using (StreamReader lecteur = new StreamReader(strPathObjetsTransfert + strVCal_File))
            {
                while ((line = lecteur.ReadLine()) != null)
                {

                    // Contains-based matching, first hit wins. For example, a description
                    // containing "LOCATION:" would be stored as the location.
                    if (line.Contains("LOCATION:"))
                    {
                        this.lieu = line.Replace("LOCATION:", "");
                    }
                    else if (line.Contains("DESCRIPTION;ENCODING=QUOTED-PRINTABLE:"))
                    {
                        this.description = decodeQuotedPrintable(line.Replace("DESCRIPTION;ENCODING=QUOTED-PRINTABLE:", ""));
                    }
                    else if (line.Contains("SUMMARY:"))
                    {
                        this.objet = line.Replace("SUMMARY:", "");
                    }
                    else if (line.Contains("DTSTART:"))
                    {
                        this.debut = getDate(line.Replace("DTSTART:", ""));
                    }
                    else if (line.Contains("DTEND:"))
                    {
                        this.fin = getDate(line.Replace("DTEND:", ""));
                    }

                }
            }
        }
        #endregion

        #region Méthodes privées
        /// <summary>
        /// Quoted-printable des octets UTF-8 du texte : '=', les fins de ligne et tout octet hors
        /// ASCII imprimable deviennent =XX (une espace finale aussi).
        /// </summary>
        private static string encodeQuotedPrintable(string texte)
        {
            byte[] octets = Encoding.UTF8.GetBytes(texte);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < octets.Length; i++)
            {
                byte o = octets[i];
                if ((o > 32 && o < 127 && o != (byte)'=') || (o == 32 && i < octets.Length - 1)) sb.Append((char)o);
                else sb.AppendFormat("={0:X2}", o);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Rend le texte d'une valeur quoted-printable (=XX redevient son octet, lu en UTF-8)
        /// </summary>
        private static string decodeQuotedPrintable(string valeur)
        {
            List<byte> octets = new List<byte>();
            for (int i = 0; i < valeur.Length; i++)
            {
                if (valeur[i] == '=' && i + 2 < valeur.Length && Uri.IsHexDigit(valeur[i + 1]) && Uri.IsHexDigit(valeur[i + 2]))
                {
                    octets.Add(Convert.ToByte(valeur.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else octets.AddRange(Encoding.UTF8.GetBytes(valeur[i].ToString()));
            }
            return Encoding.UTF8.GetString(octets.ToArray());
        }

        /// <summary>
        /// Produces yyyyMMddTHHmm00 with seconds always 00 and no time-zone conversion (local
        /// time). For example, 9:05 gives 90500, which is padded to 090500, and 0:05 gives 500,
        /// which is padded to 000500.
        /// </summary>
        private static string getDateVCal(DateTime date)
        {
            // The date is round-tripped through the current culture's short date string; that
            // round trip drops the time part.
            string jour = Convert.ToDateTime(date.ToShortDateString()).ToString("yyyyMMdd");
            string heure = ((date.Hour * 10000) + (date.Minute * 100)).ToString();
            // if hours == 0, 00 have to appear
            if (date.Hour == 0) { heure = heure.PadLeft(6, '0'); }
            // if only one numeber have to add 0
            else if (date.Hour < 10) { heure = "0" + heure; }
            return jour + "T" + heure;
        }

        /// <summary>
        /// Expects the layout written by getDateVCal: the time starts at index 9, after the 'T'.
        /// Seconds and any trailing 'Z' are ignored. Strings shorter than 13 characters or with
        /// non-digits there throw.
        /// </summary>
        private static DateTime getDate(string strDateVCal)
        {
            int annee = Convert.ToInt32(strDateVCal.Substring(0, 4));
            int mois = Convert.ToInt32(strDateVCal.Substring(4, 2));
            int jours = Convert.ToInt32(strDateVCal.Substring(6, 2));
            int heure = Convert.ToInt32(strDateVCal.Substring(9, 2));
            int minute = Convert.ToInt32(strDateVCal.Substring(11, 2));

            // The result has DateTimeKind.Unspecified, and out-of-range parts throw
            // ArgumentOutOfRangeException.
            return new DateTime(annee, mois, jours, heure, minute, 0);
        }
        #endregion
    }
}
