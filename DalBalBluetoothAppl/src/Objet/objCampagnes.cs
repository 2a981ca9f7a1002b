/*
 * Describes one campaign, with a parent campaign link and a flag saying whether the parent must
 * also be received. String properties pass through manipSQL.returnFormatSql when set, while the
 * two Boolean flags and the date are stored as given. The full constructor sets everything through
 * the properties inside a try block, so a failing setter is logged and the remaining properties
 * keep their defaults. getAllDescription joins description, date and type into one display string.
 */
using System;
using System.Reflection;


namespace DalBalBluetoothAppl.Objet
{
    public class objCampagnes
    {
        #region Varibales privees
        private string description;
        private string idCampagne;
        private string idCampagnePere;
        private string module;
        private string objet;
        private string type;

        /// <summary>
        /// Starts at DateTime.MinValue, so an object made with the parameterless constructor shows
        /// that minimum date in getAllDescription once a description is set.
        /// </summary>
        private DateTime dateAjout = DateTime.MinValue;
        #endregion

        #region Constructeurs
        public objCampagnes()
        {

        }

        /// <summary>
        /// Assignments run in order, and any that throws skips the rest. For example, a failure
        /// while setting Description leaves Type, Actif, DateAjout and everything after at their
        /// defaults, with only a log entry to show for it.
        /// </summary>
        public objCampagnes(string strIDCampagne, string stDescription, string strType, string strObjet, Boolean boActif, System.DateTime dtDateAjout, string strModule, string strIdCampagnePere, Boolean boDoitRecevoirLePere)
        {
            try
            {
                IDCampagne = strIDCampagne;
                Description = stDescription;
                Type = strType;
                Actif = boActif;
                DateAjout = dtDateAjout;
                Objet = strObjet;
                Module = strModule;
                IDCampagnePere = strIdCampagnePere;
                DoitRecevoirLePere = boDoitRecevoirLePere;
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("objCampagnes {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }
        #endregion

        #region Propriétés
        public string IDCampagne
        {
            get
            {
                return idCampagne;
            }
            set
            {
                idCampagne = manipSQL.returnFormatSql(value);
            }
        }

        public string Description
        {
            get
            {
                return description;

            }
            set
            {
                description = manipSQL.returnFormatSql(value);
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = manipSQL.returnFormatSql(value);
            }
        }

        /// <summary>
        /// Auto-property, so unlike the string properties it is stored without any formatting; the
        /// same applies to DoitRecevoirLePere.
        /// </summary>
        public Boolean Actif
        {
            get;
            set;

        }

        public DateTime DateAjout
        {
            get
            {
                return dateAjout;
            }
            set
            {
                dateAjout = value;
            }
        }

        public string Objet
        {
            get
            {
                return objet;
            }
            set
            {
                objet = manipSQL.returnFormatSql(value);
            }
        }

        public string Module
        {
            get
            {
                return module;
            }
            set
            {
                module = manipSQL.returnFormatSql(value);
            }
        }

        public string IDCampagnePere
        {
            get
            {
                return idCampagnePere;
            }
            set
            {
                idCampagnePere = manipSQL.returnFormatSql(value);
            }
        }

        public Boolean DoitRecevoirLePere
        {
            get;
            set;
        }

        #endregion

        #region Getter
        public string getAllDescription
        {
            get
            {
                // Tests only Description. A set description with a null Type still works, because
                // concatenating null adds nothing, giving 'Promo - <short date> - '.
                if (!string.IsNullOrEmpty(Description))
                {
                    // ToShortDateString follows the current culture, so the date part of this
                    // string changes with the machine's regional settings.
                    return Description + " - " + DateAjout.ToShortDateString() + " - " + Type ;
                }
                else
                {
                    // Returned whenever Description is null or empty, whatever the date and type
                    // hold.
                    return "---";
                }
            }
        }
        #endregion
    }
}
