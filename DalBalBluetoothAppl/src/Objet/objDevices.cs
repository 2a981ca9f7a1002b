/*
 * Holds one Bluetooth device as built from a database row: identifier, address, name, type, a
 * blacklist flag and two brand values. Every string property setter passes the value through
 * manipSQL.returnFormatSql. Blackliste is a plain auto-property and is stored as given. The full
 * constructor assigns through the setters inside a try block that logs and swallows errors, so
 * after a failure the later fields stay unset.
 */
using System;
using System.Reflection;


namespace DalBalBluetoothAppl.Objet
{
    public class objDevices
    {
        #region Variables privées
        private string adresse;
        private string fk_brand;
        private string idBrand;
        private string idDevice;
        private string nom;
        private string type;

        #endregion

        #region Constructeurs
        public objDevices()
        {

        }
        public objDevices(string strIDDevice, string strAdresse, string strNom, string strType, Boolean boBlackliste, string strIdBrand, string strFkBrand)
        {
            try
            {
                IDDevice = strIDDevice;
                Adresse = strAdresse;
                Nom = strNom;
                Type = strType;
                Blackliste = boBlackliste;
                IDBrand = strIdBrand;
                // Assigns the backing field directly, so the brand key given to the constructor is
                // kept as passed. A value set later through Fk_brand goes through returnFormatSql
                // instead.
                fk_brand = strFkBrand;
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("objDevices {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }
        #endregion

        #region Propriétés
        public string IDDevice
        {
            get
            {
                return idDevice;
            }
            set
            {
                // As with every string setter here, the stored identifier is the result of
                // returnFormatSql, and update and delete in the business layer send that stored
                // form.
                idDevice = manipSQL.returnFormatSql(value);
            }
        }

        public string Adresse
        {
            get
            {
                return adresse;
            }
            set
            {
                adresse = manipSQL.returnFormatSql(value);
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

        public Boolean Blackliste
        {
            get;
            set;
        }

        public string IDBrand
        {
            get
            {
                return idBrand;
            }
            set
            {
                idBrand = manipSQL.returnFormatSql(value);
            }
        }
        public string Fk_brand
        {
            get
            {
                return fk_brand;
            }
            set
            {
                fk_brand = manipSQL.returnFormatSql(value);
            }
        }
        #endregion
    }
}
