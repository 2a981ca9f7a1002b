using System;
using System.Collections.Generic;
using DalBalBluetoothAppl.Objet;
using DalBalBluetoothAppl.Dal;
using System.Data;

namespace DalBalBluetoothAppl.Bal
{
    #region Documenation

    /// <summary>
    /// #########################################################################################################
    /// CLASSE NOM : Campagnes
    /// NAMESPACE : DalBalBluetoothAppl.Bal
    /// DATE : 15/11/2017
    /// DESCRIPTIF : Classe permettant de gérer les requêtes de sélection, insertion, mise à jour et suppression
    ///              de la table Campagnes
    /// ACTION : 
    /// #########################################################################################################
    /// </summary>

    #endregion
    public class Campagnes
    {

        #region Methode

        //#############################################################################################################
        //#############################################################################################################
        //#############################################################################################################
        // SELECT-- 
        //#############################################################################################################
        //#############################################################################################################
        //#############################################################################################################

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : GetCampagnesActives
        /// DESCRIPTIF : Fonction permettant de récupérer toutes les campagnes actives
        /// #########################################################################################################
        /// </summary>
        /// <returns>une List de <objCampagnes></returns>

        #endregion

        public static List<objCampagnes> GetCampagnesActives()
        {
            List<objCampagnes> list = new List<objCampagnes>();

            try
            {
                // Variables
                System.Data.DataSet ds = dalCampagnes.getAllCampagnesActives();

                // When the data call failed, the DataSet has no tables. Tables[0] then throws, the
                // catch below logs it, and the method returns an empty list.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // genTuple returns null for a row it cannot convert, so the list can contain
                    // null entries.
                    list.Add(genTuple(dr));
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.GetCampagnesActives {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return list;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : getCampagneByIdCampagne
        /// DESCRIPTIF : Fonction permettant de récupérer une campagne par son ID
        /// #########################################################################################################
        /// </summary>
        /// <param name="strIdCampagne">Id d'une campagne</param>
        /// <returns>un objet objCampagnes</returns>

        #endregion
        public static objCampagnes getCampagneByIdCampagne(string strIdCampagne)
        {
            objCampagnes obj = null;

            try
            {
                // Variables
                System.Data.DataSet ds = dalCampagnes.getCampagneByIdCampagne(strIdCampagne);

                // Only the first row is used. The result is null when no row matches or when the
                // call failed.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    obj = genTuple(dr);
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.getCampagneByIdCampagne {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return obj;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : getCampagnesByDate
        /// DESCRIPTIF : Fonction permettant de récupérer des campagnes par leur date
        /// #########################################################################################################
        /// </summary>
        /// <param name="strDate">Date au format YYYY-MM-DD</param>
        /// <returns>une List de <objCampagnes></returns>

        #endregion

        public static List<objCampagnes> getCampagnesByDate(string strDate)
        {
            //Date : YYYY-MM-DD

            List<objCampagnes> list = new List<objCampagnes>();

            try
            {
                // Variables
                System.Data.DataSet ds = dalCampagnes.getCampagnesByDate(strDate);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    list.Add(genTuple(dr));
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.getCampagnesByDate {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return list;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : getAllCampagnesByFiltre
        /// DESCRIPTIF : Fonction permettant de récupérer des campagnes en filtrant par Type, Date et par Actif
        /// #########################################################################################################
        /// </summary>
        /// <param name="strType">Type d'une campagne</param>
        /// <param name="strDate">Date de la campagne</param>
        /// <param name="strActif">Etat d'une campagne</param>
        /// <param name="strSort">Tri selon le champ</param>
        /// <returns>une List de <objCampagnes></returns>

        #endregion

        public static List<objCampagnes> getAllCampagnesByFiltre(string strType, string strDate, string strActif, string strSort)
        {
            //Date : YYYY-MM-DD

            List<objCampagnes> list = new List<objCampagnes>();

            try
            {
                // Variables
                System.Data.DataSet ds = dalCampagnes.getAllCampagnesByFiltre(strType, strDate, strActif, strSort);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    list.Add(genTuple(dr));
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.getAllCampagnesByFiltre {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return list;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : getAllTypeCampagnes
        /// DESCRIPTIF : Fonction permettant de récupérer tous les types de campagnes
        /// #########################################################################################################
        /// </summary>
        /// <returns>une List de string</returns>

        #endregion

        public static List<string> getAllTypeCampagnes()
        {
            List<string> list = new List<string>();

            try
            {
                // Variables
                System.Data.DataSet ds = dalCampagnes.getAllTypeCampagnes();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The SQL already excludes NULL and empty types, so every entry here is
                    // non-empty.
                    list.Add(dr["Type"].ToString());
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.getAllTypeCampagnes {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return list;
        }



        //#############################################################################################################
        //#############################################################################################################
        //#############################################################################################################
        // INSERT -- 
        //#############################################################################################################
        //#############################################################################################################
        //#############################################################################################################

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : insert
        /// DESCRIPTIF : Fonction permettant d'insérer une nouvelle campagne
        /// #########################################################################################################
        /// </summary>
        /// <param name="obj">Objet</param>
        /// <returns>un string</returns>

        #endregion

        public static string insert(objCampagnes obj)
        {
            string val = "";
            try
            {
                // obj.IDCampagne is not passed on; the data layer always generates a new ID. The
                // result is that ID, "-1" when no row was written, or "" when an error occurred.
                val = dalCampagnes.insert(obj.Description, obj.Type, obj.Actif, obj.Objet, obj.Module, obj.DoitRecevoirLePere, obj.IDCampagnePere);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.insert {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return val;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : insert
        /// DESCRIPTIF : Fonction permettant d'insérer une nouvelle campagne
        /// #########################################################################################################
        /// </summary>
        /// <param name="stDescription">Description campagne</param>
        /// <param name="strType">Type d'une campagne</param>
        /// <param name="boActif">Etat d'une campagne</param>
        /// <param name="strObjet">Nom de l'objet (ex: un PDF, une image)</param>
        /// <param name="strModule">Nom du module appelant la campagne</param>
        /// <param name="boDoitRecevoirLePere">Booleen pour savoir si cette campagne peut recevoir les campagnes parentes</param>
        /// <param name="strIdCampagnePere">IdCampagne de la campagne parente</param>
        /// <returns>un string</returns>
        #endregion
        public static string insert(string stDescription, string strType, bool boActif, string strObjet, string strModule, bool boDoitRecevoirLePere, string strIdCampagnePere)
        {
            string val = "";
            try
            {
                val = dalCampagnes.insert(stDescription, strType, boActif, strObjet, strModule, boDoitRecevoirLePere, strIdCampagnePere);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.insert {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return val;
        }





        //#############################################################################################################
        //#############################################################################################################
        //#############################################################################################################
        // UPDATE -- 
        //#############################################################################################################
        //#############################################################################################################
        //#############################################################################################################

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : update
        /// DESCRIPTIF : Fonction permettant de mettre à jour une campagne
        /// #########################################################################################################
        /// </summary>
        /// <param name="obj">Objet</param>
        /// <returns>un booleen</returns>

        #endregion

        public static bool update(objCampagnes obj)
        {
            bool val = false;
            try
            {
                // Returns false both when no row matched and when an exception was caught.
                val = dalCampagnes.update(obj.IDCampagne, obj.Description, obj.Type, obj.Actif, obj.Objet, obj.Module, obj.DoitRecevoirLePere, obj.IDCampagnePere);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.update {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return val;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : update
        /// DESCRIPTIF : Fonction permettant de mettre à jour une campagne
        /// #########################################################################################################
        /// </summary>
        /// <param name="strId">IdCampagne</param>
        /// <param name="stDescription">Description campagne</param>
        /// <param name="strType">Type d'une campagne</param>
        /// <param name="boActif">Etat d'une campagne</param>
        /// <param name="strObjet">Nom de l'objet (ex: un PDF, une image)</param>
        /// <param name="strModule">Nom du module appelant la campagne</param>
        /// <param name="boDoitRecevoirLePere">Booleen pour savoir si cette campagne peut recevoir les campagnes parentes</param>
        /// <param name="strIdCampagnePere">IdCampagne de la campagne parente</param>
        /// <returns>un booleen</returns>
        #endregion
        public static bool update(string strId, string stDescription, string strType, bool boActif, string strObjet, string strModule, bool boDoitRecevoirLePere, string strIdCampagnePere)
        {
            bool val = false;
            try
            {
                val = dalCampagnes.update(strId, stDescription, strType, boActif, strObjet, strModule, boDoitRecevoirLePere, strIdCampagnePere);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.update {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return val;
        }



        //#############################################################################################################
        //#############################################################################################################
        //#############################################################################################################
        // UPDATE ALL -- 
        //#############################################################################################################
        //#############################################################################################################
        //#############################################################################################################

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : desactiveAllCampagne
        /// DESCRIPTIF : Fonction permettant de désactiver toutes les campagnes
        /// #########################################################################################################
        /// </summary>
        /// <returns>un booleen</returns>

        #endregion

        public static bool desactiveAllCampagne()
        {
            bool val = false;
            try
            {
                // The result comes straight from the data layer's row-count check.
                val = dalCampagnes.desactiveAllCampagne();
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.desactiveAllCampagne {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return val;
        }

        //#############################################################################################################
        //#############################################################################################################
        //#############################################################################################################
        // DELETE -- 
        //#############################################################################################################
        //#############################################################################################################
        //#############################################################################################################

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : delete
        /// DESCRIPTIF : Fonction permettant de supprimer une campagne
        /// #########################################################################################################
        /// </summary>
        /// <param name="obj">Objet</param>
        /// <returns>un booleen</returns>

        #endregion

        public static bool delete(objCampagnes obj)
        {
            // A null obj throws when IDCampagne is read. The catch logs it and the method returns
            // false without deleting anything.
            bool val = false;
            try
            {
                //Supression des clés étrangères 
                deleteForgeinKey(obj.IDCampagne);

                // dalCampagnes.delete calls back into getCampagneByIdCampagne to find the media
                // file. The campaign row must therefore still exist at this point for the file to
                // be removed.
                val = dalCampagnes.delete(obj.IDCampagne);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.delete {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return val;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : delete
        /// DESCRIPTIF : Fonction permettant de supprimer une campagne
        /// #########################################################################################################
        /// </summary>
        /// <param name="strId">IdCampagne</param>
        /// <returns>un booleen</returns>

        #endregion

        public static bool delete(string strId)
        {
            bool val = false;
            try
            {
                //Supression des clés étrangères 
                deleteForgeinKey(strId);

                val = dalCampagnes.delete(strId);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.delete {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            return val;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : deleteForgeinKey
        /// DESCRIPTIF : Fonction permettant de supprimer les clés étrangères liées à une campagne
        /// #########################################################################################################
        /// </summary>
        /// <param name="strId">IdCampagne</param>

        #endregion

        private static void deleteForgeinKey(string strId)
        {
            try
            {
                // Days are removed first. If that call throws, the device links are skipped,
                // because both calls share one try block.
                JoursCampagnes.deleteByIdCampagne(strId);
                CampagnesDevices.deleteByIdCampagne(strId);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.deleteForgeinKey {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : genTuple
        /// DESCRIPTIF : Fonction permettant de générer un objet objCampagnes pour les lignes d'un datatable
        /// #########################################################################################################
        /// </summary>
        /// <param name="dr">Datarow</param>
        /// <returns>un objet objCampagnes</returns>

        #endregion


        public static objCampagnes genTuple(DataRow dr)
        {
            objCampagnes obj = null;

            try
            {
                // ToString on a DBNull column gives "". Convert.ToBoolean and Convert.ToDateTime
                // throw on DBNull or unreadable values, and in that case the method returns null
                // instead of a partly filled object.
                obj = new objCampagnes(dr["IDCampagne"].ToString(), dr["Description"].ToString(), dr["Type"].ToString(), dr["Objet"].ToString(), Convert.ToBoolean(dr["Actif"]), Convert.ToDateTime(dr["DateAjout"]), dr["Module"].ToString(), dr["IDCampagnePere"].ToString(), Convert.ToBoolean(dr["DoitRecevoirLePere"]));
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("Campagnes.genTuple {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return obj;
        }
        #endregion
    }
}
