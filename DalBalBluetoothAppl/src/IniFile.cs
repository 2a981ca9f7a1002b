using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DalBalBluetoothAppl
{
    #region Documenation

    /// <summary>
    /// #########################################################################################################
    /// CLASSE NOM : IniFile
    /// NAMESPACE : DalBalBluetoothAppl
    /// DESCRIPTIF : Classe permettant de lire et d'écrire un fichier ini ([section] puis cle=valeur)
    /// ACTION : le fichier est nommé par rapport au dossier de travail ; ouvert en lecture seule,
    ///          il ne peut pas être sauvegardé (les appelants le rechargent avec false avant d'écrire)
    /// #########################################################################################################
    /// </summary>

    #endregion
    public class IniFile
    {
        #region Variable

        private string fichier;
        private bool lectureSeule;
        // sections dans l'ordre du fichier, chaque section avec ses clés dans l'ordre
        private readonly List<KeyValuePair<string, List<KeyValuePair<string, string>>>> sections =
            new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();

        #endregion

        #region Constructeur

        public IniFile(string file, bool lectureSeule)
        {
            Load(file, lectureSeule);
        }

        #endregion

        #region Methode

        /// <summary>
        /// Charge (ou recharge) le fichier ; un fichier absent donne un ini vide
        /// </summary>
        public void Load(string file, bool lectureSeule)
        {
            this.fichier = file;
            this.lectureSeule = lectureSeule;
            sections.Clear();
            if (!File.Exists(file)) return;

            List<KeyValuePair<string, string>> section = null;
            foreach (string ligneBrute in File.ReadAllLines(file, Encoding.UTF8))
            {
                string ligne = ligneBrute.Trim();
                if (ligne.Length == 0 || ligne.StartsWith(";") || ligne.StartsWith("#")) continue;
                if (ligne.StartsWith("[") && ligne.EndsWith("]"))
                {
                    section = getSection(ligne.Substring(1, ligne.Length - 2).Trim(), true);
                }
                else if (section != null && ligne.Contains("="))
                {
                    int pos = ligne.IndexOf('=');
                    setCle(section, ligne.Substring(0, pos).Trim(), ligne.Substring(pos + 1).Trim());
                }
            }
        }

        /// <summary>
        /// Ecrit le fichier
        /// </summary>
        public void Save()
        {
            if (lectureSeule)
            {
                throw new InvalidOperationException("IniFile.Save : " + fichier + " est ouvert en lecture seule");
            }
            StringBuilder sb = new StringBuilder();
            foreach (var section in sections)
            {
                sb.AppendLine("[" + section.Key + "]");
                foreach (var cle in section.Value)
                {
                    sb.AppendLine(cle.Key + "=" + cle.Value);
                }
                sb.AppendLine();
            }
            File.WriteAllText(fichier, sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// Renvoie la valeur d'une clé, "" si la section ou la clé n'existe pas
        /// </summary>
        public string GetValue(string section, string key)
        {
            var liste = getSection(section, false);
            if (liste == null) return "";
            foreach (var cle in liste)
            {
                if (string.Equals(cle.Key, key, StringComparison.OrdinalIgnoreCase)) return cle.Value;
            }
            return "";
        }

        /// <summary>
        /// Ecrit la valeur d'une clé (la section est créée si besoin)
        /// </summary>
        public void SetValue(string section, string key, string value)
        {
            setCle(getSection(section, true), key, value ?? "");
        }

        public bool ValueExiste(string section, string key)
        {
            var liste = getSection(section, false);
            return liste != null && liste.Exists(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public bool SectionExist(string section)
        {
            return getSection(section, false) != null;
        }

        public void AddSection(string section)
        {
            getSection(section, true);
        }

        private List<KeyValuePair<string, string>> getSection(string section, bool creer)
        {
            foreach (var s in sections)
            {
                if (string.Equals(s.Key, section, StringComparison.OrdinalIgnoreCase)) return s.Value;
            }
            if (!creer) return null;
            var nouvelle = new List<KeyValuePair<string, string>>();
            sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(section, nouvelle));
            return nouvelle;
        }

        private static void setCle(List<KeyValuePair<string, string>> section, string key, string value)
        {
            int index = section.FindIndex(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
            if (index >= 0) section[index] = new KeyValuePair<string, string>(section[index].Key, value);
            else section.Add(new KeyValuePair<string, string>(key, value));
        }

        #endregion
    }
}
