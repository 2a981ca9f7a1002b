/*
 * Holds one manufacturer entry: an identifier, a MAC prefix and a brand name. Each string passes
 * through manipSQL.returnFormatSql whenever it is set, including from the constructor. The full
 * constructor assigns through those setters inside a try block. A failing setter is therefore
 * logged, leaves the fields after it unset and returns a partly filled object instead of throwing.
 * The parameterless constructor leaves all three fields null.
 */
using System;
using System.Reflection;

namespace DalBalBluetoothAppl.Objet
{
    public class objBrands
    {
        #region Variables privées
        private string brand;
        private string idBrand;
        private string macAdresse;
        #endregion


        #region Constructeurs
        public objBrands()
        {

        }
        public objBrands(string strIdBrand, string strMacAdresse, string strBrand)
        {
            try
            {
                IDBrand = strIdBrand;
                MacAdresse = strMacAdresse;
                Brand = strBrand;
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("objBrands {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }
        #endregion

        #region Propriétés
        public string IDBrand
        {
            get
            {
                return idBrand;
            }
            set
            {
                // The stored value is whatever returnFormatSql gives back, so reading IDBrand may
                // not return exactly what was assigned; the same holds for the other two
                // properties.
                idBrand = manipSQL.returnFormatSql(value);
            }
        }
        public string MacAdresse
        {
            get
            {
                return macAdresse;
            }
            set
            {
                macAdresse = manipSQL.returnFormatSql(value);
            }
        }
        public string Brand
        {
            get
            {
                return brand;
            }
            set
            {
                brand = manipSQL.returnFormatSql(value);
            }
        }
        #endregion
    }
}
