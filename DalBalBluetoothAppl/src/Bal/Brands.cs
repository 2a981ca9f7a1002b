/*
 * Turns brand rows fetched by dalBrands into objBrands objects, looking a brand up either by MAC
 * address or by its identifier. Both lookups take only the first row returned and hand it to
 * genTuple, which reads the IDBrand, MacAdresse and Brand columns. Every failure is logged with
 * the exception message and assembly version and ends in a null result, so callers cannot tell a
 * missing brand from an error.
 */
using System;
using System.Data;

namespace DalBalBluetoothAppl.Bal {
    public class Brands {

        /// <summary>
        /// Returns null when no row matches; if the DataSet holds no table at all, indexing
        /// Tables[0] throws and the catch turns that into null as well. dalDevices.insert and
        /// update depend on this null to store a NULL brand.
        /// </summary>
        public static DalBalBluetoothAppl.Objet.objBrands GetBrandByMacAdresse(String strMacAdresse) {
            DalBalBluetoothAppl.Objet.objBrands objBrand = null;
            try {
                DataSet ds = DalBalBluetoothAppl.Dal.dalBrands.getBrandByMacAdresse(strMacAdresse);

                if (ds.Tables[0].Rows.Count > 0) {
                    DataRow dr = ds.Tables[0].Rows[0];
                    objBrand = genTuple(dr);
                }
            }
            catch (Exception ex) {
                 Log.ExceptionLoggerWithSmtp.Error("Brands.GetBrandByMacAdresse {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return objBrand;
        }

        public static DalBalBluetoothAppl.Objet.objBrands GetBrandByIdBrand(String strIdBrand) {
            //Retourne la brand contenu dans la base a partir de l'identifiant

            DalBalBluetoothAppl.Objet.objBrands objBrand = null;
            try {
                DataSet ds = DalBalBluetoothAppl.Dal.dalBrands.getBrandByIdBrand(strIdBrand);

                if (ds.Tables[0].Rows.Count > 0) {
                    DataRow dr = ds.Tables[0].Rows[0];
                    objBrand = genTuple(dr);
                }
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("Brands.GetBrandByIdBrand {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return objBrand;
        }

        public static DalBalBluetoothAppl.Objet.objBrands genTuple(DataRow dr) {
            DalBalBluetoothAppl.Objet.objBrands objBrand = null;
            try {
                objBrand = new DalBalBluetoothAppl.Objet.objBrands(dr["IDBrand"].ToString(), dr["MacAdresse"].ToString(), dr["Brand"].ToString());
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("Brands.genTuple {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return objBrand;
        }
    }
}
