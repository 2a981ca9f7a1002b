/*
 * Business layer over dalJoursCampagnes for the per-day rows of a campaign: reading them as a list
 * of objJoursCampagnes, inserting one, and deleting by campaign. Reads flow from the DAL DataSet
 * through genTuple, one object per row; writes pass their fields straight through to the DAL. Each
 * method catches and logs its own exceptions, then returns an empty list, false or null instead of
 * throwing.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace DalBalBluetoothAppl.Bal {
    public class JoursCampagnes {

        /// <summary>
        /// The list exists before the query runs, so a failure yields an empty list, or the rows
        /// already added if the loop stops partway. A row that genTuple cannot convert still adds
        /// an entry, but that entry is null, so callers should expect null elements.
        /// </summary>
        public static List<DalBalBluetoothAppl.Objet.objJoursCampagnes> getJoursCampagnesByIdCampagne(String strId) {
            List<DalBalBluetoothAppl.Objet.objJoursCampagnes> objListeJoursCampagnes = new List<DalBalBluetoothAppl.Objet.objJoursCampagnes>();
            try {
                DataSet ds = DalBalBluetoothAppl.Dal.dalJoursCampagnes.getJoursCampagnesByIdCampagne(strId);
                foreach (DataRow dr in ds.Tables[0].Rows) {
                    objListeJoursCampagnes.Add(genTuple(dr));
                }
            }
            catch (Exception ex) {
                 Log.ExceptionLoggerWithSmtp.Error("JoursCampagnes.getJoursCampagnesByIdCampagne {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return objListeJoursCampagnes;
        }

                 

        public static Boolean insert(String strIDJour, String strIDCampagne, String strHeureDebut, String strHeureFin, Boolean boActif) {
            Boolean retour = false;

            try {

                retour = DalBalBluetoothAppl.Dal.dalJoursCampagnes.insert(strIDJour, strIDCampagne, strHeureDebut, strHeureFin, boActif);

            }
            catch (Exception ex) {
                 Log.ExceptionLoggerWithSmtp.Error("JoursCampagnes.insert {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return retour;
        }

        /// <summary>
        /// Overload that reads IDJour, IDCampagne, HeureDebut, HeureFin and Actif from the object;
        /// a null obj throws inside the try, is logged, and gives false.
        /// </summary>
        public static Boolean insert(DalBalBluetoothAppl.Objet.objJoursCampagnes obj) {
            Boolean retour = false;

            try {

                retour = DalBalBluetoothAppl.Dal.dalJoursCampagnes.insert(obj.IDJour, obj.IDCampagne, obj.HeureDebut, obj.HeureFin, obj.Actif);

            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("JoursCampagnes.insert {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return retour;
        }

        public static Boolean deleteByIdCampagne(String strIDCampagne) {
            Boolean retour = false;

            try {
                retour = DalBalBluetoothAppl.Dal.dalJoursCampagnes.deleteByIdCampagne(strIDCampagne);
            }
            catch (Exception ex) {
                 Log.ExceptionLoggerWithSmtp.Error("JoursCampagnes.deleteByIdCampagne {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return retour;
        }

        /// <summary>
        /// Uses only obj.IDCampagne; the object's other fields play no part in which rows are
        /// deleted, and a null obj is logged and gives false.
        /// </summary>
        public static Boolean deleteByIdCampagne(DalBalBluetoothAppl.Objet.objJoursCampagnes obj) {
            Boolean retour = false;

            try {
                retour = DalBalBluetoothAppl.Dal.dalJoursCampagnes.deleteByIdCampagne(obj.IDCampagne);
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("JoursCampagnes.deleteByIdCampagne {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return retour;
        }

       
        /// <summary>
        /// Actif goes through Convert.ToBoolean, so a DBNull or unconvertible value throws; the
        /// catch then logs and returns null. HeureDebut and HeureFin are kept as the strings
        /// ToString produces.
        /// </summary>
        public static DalBalBluetoothAppl.Objet.objJoursCampagnes genTuple(DataRow dr) {
            DalBalBluetoothAppl.Objet.objJoursCampagnes objJoursCampagnes = null;
            try {
                objJoursCampagnes = new DalBalBluetoothAppl.Objet.objJoursCampagnes(
                    dr["IDJourCampagne"].ToString(),
                    dr["NumJour"].ToString(),
                    dr["IDCampagne"].ToString(),
                    dr["HeureDebut"].ToString(),
                    dr["HeureFin"].ToString(),
                    Convert.ToBoolean(dr["Actif"])
                );
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("JoursCampagnes.genTuple {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return objJoursCampagnes;
        }
    }
}
