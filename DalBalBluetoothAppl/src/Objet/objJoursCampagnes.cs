/*
 * Holds one campaign-day record: four string ids and hours plus an Actif flag. Each string
 * property passes the incoming value through manipSQL.returnFormatSql on set, so getters return
 * that formatted form and not the raw input. The full constructor assigns through those setters in
 * order. If one throws, the error is logged and swallowed, and every later field keeps its default
 * (null, or false for Actif).
 */
using System;
using static DalBalBluetoothAppl.Log;
using System.Reflection;

namespace DalBalBluetoothAppl.Objet
{
    public class objJoursCampagnes
    {
        private string idJourCampagne;
        private string idJour;
        private string idCampagne;
        private string heureDebut;
        private string heureFin;

        public objJoursCampagnes()
        {
        }

        /// <summary>
        /// The object is always returned. If formatting IDCampagne throws, for example, then
        /// IDCampagne, HeureDebut, HeureFin and Actif keep their defaults.
        /// </summary>
        public objJoursCampagnes(string strIDJourCampagne, string strIDJour, string strIDCampagne, string strHeureDebut, string strHeureFin, Boolean boActif)
        {
            try
            {
                this.IDJourCampagne = strIDJourCampagne;
                this.IDJour = strIDJour;
                this.IDCampagne = strIDCampagne;
                this.HeureDebut = strHeureDebut;
                this.HeureFin = strHeureFin;
                this.Actif = boActif;
            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("objJoursCampagnes {0} - Version {1}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        public string IDJourCampagne
        {
            get { return this.idJourCampagne; }
            set {
                // Reading IDJourCampagne back gives the formatted value, so comparing it with the
                // raw string that was passed in may not match.
                this.idJourCampagne = manipSQL.returnFormatSql(value);
            }
        }

        public string IDJour
        {
            get { return this.idJour; }
            set
            {
                this.idJour = manipSQL.returnFormatSql(value);
            }
        }

        public string IDCampagne
        {
            get { return this.idCampagne; }
            set
            {
                this.idCampagne = manipSQL.returnFormatSql(value);
            }
        }

        public string HeureDebut
        {
            get { return this.heureDebut; }
            set {
                this.heureDebut = manipSQL.returnFormatSql(value);
            }
        }

        public string HeureFin
        {
            get { return this.heureFin; }
            set
            {
                this.heureFin = manipSQL.returnFormatSql(value);
            }
        }

        /// <summary>
        /// Actif is stored exactly as given and is not formatted like the string properties.
        /// </summary>
        public Boolean Actif { get; set; }
    }
}
