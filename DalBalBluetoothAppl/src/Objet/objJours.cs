/*
 * Holds a day entry as an identifier and a name, both strings passed through
 * manipSQL.returnFormatSql when set. The two-argument constructor sets them through the properties
 * inside a try block. An exception there is logged and leaves the object partly filled instead of
 * reaching the caller. The parameterless constructor leaves both fields null.
 */
using System;
using System.Reflection;


namespace DalBalBluetoothAppl.Objet
{
    public class objJours
    {
        #region Variables privées
        private string idJour;
        private string nom;
        #endregion

        #region Constructeurs
        public objJours()
        {

        }
        public objJours(string strIDJour, string strNom)
        {
            try
            {
                IDJour = strIDJour;
                Nom = strNom;
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("objJours {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }
        #endregion

        #region Propriétés
        public string IDJour
        {
            get
            {
                return idJour;
            }
            set
            {
                idJour = manipSQL.returnFormatSql(value);
            }
        }
        public string Nom
        {
            get
            {
                return nom;
            }
            set
            {
                nom = manipSQL.returnFormatSql(value);
            }
        }
        #endregion
    }
}
