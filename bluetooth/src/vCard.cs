/*
 * Holds one contact's fields, writes them to a vCard 2.1 text file in the data\objets folder under
 * the application path, and reads such a file back into the fields. genVCard builds the text one
 * property per line, leaving out properties whose fields are null or empty, then names the file
 * after the current UTC second. updateVCard deletes a given file and then calls genVCard.
 * readVCard recognises only the exact property prefixes that genVCard writes, so the two methods
 * must change together.
 */
using System;
using System.IO;
using System.Text;

namespace bluetooth
{
    public class vCard
    {
        #region Attributs

        /// <summary>
        /// Every field starts as null; genVCard treats null and empty strings alike and writes no
        /// property for them.
        /// </summary>
        string adresse = null;
        string casepostale = null;
        string email = null;
        string internet = null;
        string mobile = null;
        string nom = null;
        string npa = null;
        string pays = null;
        string prenom = null;
        string societe = null;
        string telephone = null;
        string ville = null;

        #endregion

        #region Constructeurs

        public vCard() { }

        /// <summary>
        /// strCasePostale comes before strNpa in this list, so callers passing arguments by
        /// position must follow this order rather than the ADR order.
        /// </summary>
        public vCard(string strSociete, string strNom, string strPrenom, string strTel, string strMobile, string strEmail, string strInternet, string strAdresse, string strCasePostale, string strNpa, string strVille, string strPays)
        {
            // on fill les attributs
            this.societe = strSociete;
            this.nom = strNom;
            this.prenom = strPrenom;
            this.telephone = strTel;
            this.mobile = strMobile;
            this.email = strEmail;
            this.internet = strInternet;
            this.adresse = strAdresse;
            this.npa = strNpa;
            this.ville = strVille;
            this.pays = strPays;
            this.casepostale = strCasePostale;

        }

        #endregion

        #region Accesseurs

        public string Societe
        {
            get { return this.societe; }
            set { this.societe = value; }
        }

        public string Adresse
        {
            get { return this.adresse; }
            set { this.adresse = value; }
        }

        public string Nom
        {
            get { return this.nom; }
            set { this.nom = value; }
        }

        public string Prenom
        {
            get { return this.prenom; }
            set { this.prenom = value; }
        }

        public string Telephone
        {
            get { return this.telephone; }
            set { this.telephone = value; }
        }

        public string Mobile
        {
            get { return this.mobile; }
            set { this.mobile = value; }
        }

        public string Email
        {
            get { return this.email; }
            set { this.email = value; }
        }

        public string Internet
        {
            get { return this.internet; }
            set { this.internet = value; }
        }

        public string Npa
        {
            get { return this.npa; }
            set { this.npa = value; }
        }

        public string Ville
        {
            get { return this.ville; }
            set { this.ville = value; }
        }

        public string Pays
        {
            get { return this.pays; }
            set { this.pays = value; }
        }

        public string Casepostale
        {
            get { return this.casepostale; }
            set { this.casepostale = value; }
        }

        #endregion

        #region Méthodes publiques

        /// <summary>
        /// Generate vcard file and store it in the datafolder
        /// </summary>
        /// <param name="strPathApplication">path of the application</param>
        /// <returns> nom du vcard fichier généré</returns>
        public string genVCard(string strPathApplication)
        {
            // The folder must already exist when the StreamWriter opens the file below; unlike
            // readVCard, this method does not create it.
            string strPathObjetsTransfert = strPathApplication + "\\data\\objets\\";
            StringBuilder sb = new StringBuilder(8000);
            sb.AppendFormat("BEGIN:VCARD{0}", Environment.NewLine);
            sb.AppendFormat("VERSION:2.1{0}", Environment.NewLine);
            // N is written as "nom;prenom" when either part is set, so with only prenom "Anne" the
            // value is ";Anne"; readVCard needs that ';' to split the two parts.
            if (!string.IsNullOrEmpty(this.nom) || !string.IsNullOrEmpty(this.prenom))
            {
                sb.AppendFormat("N;LANGUAGE=fr-ch;CHARSET=Windows-1252:{0};{1}{2}", this.nom, this.prenom, Environment.NewLine);
            }
            if (!string.IsNullOrEmpty(this.societe))
            {
                sb.AppendFormat("ORG;CHARSET=Windows-1252:{0}{1}", this.societe, Environment.NewLine);
            }
            if (!string.IsNullOrEmpty(this.telephone))
            {
                sb.AppendFormat("TEL;WORK;VOICE:{0}{1}", this.telephone, Environment.NewLine);
            }
            if (!string.IsNullOrEmpty(this.mobile))
            {
                sb.AppendFormat("TEL;CELL;VOICE:{0}{1}", this.mobile, Environment.NewLine);
            }
            if (!string.IsNullOrEmpty(this.email))
            {
                sb.AppendFormat("EMAIL;PREF;INTERNET:{0}{1}", this.email, Environment.NewLine);
            }
            if (!string.IsNullOrEmpty(this.internet))
            {
                sb.AppendFormat("URL;WORK:{0}{1}", this.internet, Environment.NewLine);
            }
            // ADR is written when any of its five parts is set. casepostale goes in slot 0,
            // adresse in 2, ville in 3, npa in 5 and pays in 6, with slots 1 and 4 left empty. For
            // example, "12", "Rue A 1", "Ville", "1000" and "Pays" give "12;;Rue A
            // 1;Ville;;1000;Pays".
            if (!string.IsNullOrEmpty(this.adresse) || !string.IsNullOrEmpty(this.npa) || !string.IsNullOrEmpty(this.ville) || !string.IsNullOrEmpty(this.pays) || !string.IsNullOrEmpty(this.casepostale))
            {
                sb.AppendFormat("ADR;WORK;PREF:{0};;{1};{2};;{3};{4}{5}", this.casepostale, this.adresse, this.ville, this.npa, this.pays, Environment.NewLine);
            }

            // UTC is used so that the stamp matches the Z suffix written after REV.
            DateTime Maintenant = System.DateTime.UtcNow;
            // UTC time formatted as, for example, 20240315T142530. The same stamp serves as the
            // REV value and as the file name; a card generated within the same second as an
            // existing file gets a suffix (_1, _2, ...) instead of overwriting it.
            string strMaintenant = Maintenant.ToString("yyyyMMdd") + "T" + Maintenant.ToString("HHmmss");
            sb.AppendFormat("REV:{0}Z{1}", strMaintenant, Environment.NewLine);
            sb.AppendFormat("END:VCARD{0}", Environment.NewLine);
            string strNom = strMaintenant;
            // The suffix counter starts at 1 and goes up until a free name is found, so a third
            // card in the same second becomes stamp_2.vcf.
            for (int i = 1; File.Exists(strPathObjetsTransfert + strNom + ".vcf"); i++) strNom = strMaintenant + "_" + i;
            StreamWriter nouveauVCardFichier = new StreamWriter(strPathObjetsTransfert + strNom + ".vcf");
            nouveauVCardFichier.Write(sb.ToString());
            nouveauVCardFichier.Close();
            return strNom + ".vcf";
        }


        /// <summary>
        /// Update existing vcard with new vcard, remove the existing one
        /// </summary>
        /// <param name="strVCard_File_ancien">Path of the VCard to switch with</param>
        /// <param name="strPathApplication">Path of the application</param>
        /// <returns>namse of the new VCard file</returns> 
        public string updateVCard(string strVCard_File_ancien, string strPathApplication)
        {
            // Unlike the other methods, this one uses the path exactly as given, with no data
            // folder prefix. The old file is deleted before the new one is generated, so if
            // genVCard throws, the old card is already gone.
            if (File.Exists(strVCard_File_ancien))
            { File.Delete(strVCard_File_ancien); }

            return genVCard(strPathApplication);
        }

        /// <summary>
        /// Dissemble a VCard file to fill the vCard attributes
        /// </summary>
        /// <param name="strVCard_File">path of the file to read</param>
        /// <param name="strPathApplication">Path of the application</param>
        public void readVCard(string strVCard_File, string strPathApplication)
        {
            string strPathObjetsTransfert = strPathApplication + "\\data\\objets\\";
            string line;
            string[] strSplit;

            // Creating the folder here does not make the read succeed; if the file itself is
            // absent, the StreamReader still throws.
            if (!System.IO.Directory.Exists(strPathObjetsTransfert))
            {
                System.IO.Directory.CreateDirectory(strPathObjetsTransfert);
            }

            using (StreamReader lecteur = new StreamReader(strPathObjetsTransfert + strVCard_File))
            {
                while ((line = lecteur.ReadLine()) != null)
                {
                    // Each line is matched with Contains rather than a prefix test, and only the
                    // first matching branch applies. Replace removes every occurrence of the
                    // prefix, including any inside the value. A property seen twice keeps its last
                    // value.
                    if (line.Contains("N;LANGUAGE=fr-ch;CHARSET=Windows-1252:"))
                    {
                        // Index 1 exists only if the value holds a ';', which genVCard always
                        // writes. A ';' inside the name would move the parts.
                        strSplit = line.Replace("N;LANGUAGE=fr-ch;CHARSET=Windows-1252:", "").Split(';');
                        this.nom = strSplit[0];
                        this.prenom = strSplit[1];
                    }
                    else if (line.Contains("ORG;CHARSET=Windows-1252:"))
                    {
                        this.societe = line.Replace("ORG;CHARSET=Windows-1252:", "");
                    }
                    else if (line.Contains("TEL;WORK;VOICE:"))
                    {
                        this.telephone = line.Replace("TEL;WORK;VOICE:", "");
                    }
                    else if (line.Contains("TEL;CELL;VOICE:"))
                    {
                        this.mobile = line.Replace("TEL;CELL;VOICE:", "");
                    }
                    else if (line.Contains("EMAIL;PREF;INTERNET:"))
                    {
                        this.email = line.Replace("EMAIL;PREF;INTERNET:", "");
                    }
                    else if (line.Contains("URL;WORK:"))
                    {
                        this.internet = line.Replace("URL;WORK:", "");
                    }
                    else if (line.Contains("ADR;WORK;PREF:"))
                    {
                        // These indices mirror the slots written by genVCard, so at least seven
                        // parts are required or an IndexOutOfRangeException is thrown. A ';'
                        // inside any value shifts every later part.
                        strSplit = line.Replace("ADR;WORK;PREF:", "").Split(';');
                        this.adresse = strSplit[2];
                        this.npa = strSplit[5];
                        this.ville = strSplit[3];
                        this.pays = strSplit[6];
                        this.casepostale = strSplit[0];
                    }

                }
            }
        }
        #endregion
    }
}
