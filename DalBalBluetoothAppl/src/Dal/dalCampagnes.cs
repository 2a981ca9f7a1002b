using System;
using System.Data.SQLite;
using System.Data;

namespace DalBalBluetoothAppl.Dal
{

    #region Documenation

    /// <summary>
    /// #########################################################################################################
    /// CLASSE NOM : dalCampagnes
    /// NAMESPACE : DalBalBluetoothAppl.Dal
    /// DATE : 15/11/2017
    /// DESCRIPTIF : Classe permettant de gérer les requêtes de sélection, insertion, mise à jour et suppression
    ///              de la table Campagnes
    /// ACTION : 
    /// #########################################################################################################
    /// </summary>

    #endregion


    public class dalCampagnes
    {
        // Dernier IDCampagne donné par insert
        private static long dernierIdCampagne;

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
        /// FONCTION NOM : getAllCampagnesActives
        /// DESCRIPTIF : Fonction permettant de récupérer toutes les campagnes actives
        /// #########################################################################################################
        /// </summary>
        /// <returns>un System.Data.DataSet</returns>

        #endregion

        public static DataSet getAllCampagnesActives()
        {
            DataSet ds = new DataSet();
            SQLiteConnection conn = new SQLiteConnection();
            SQLiteDataAdapter adp;
            string strSql = "";

            try
            {
                // Actif is compared as the text '1', the same form that formatBool writes.
                strSql = "SELECT * FROM v_get_campagnes WHERE Actif = '1'";
                //connexion à la BD
                string strConn = manipSQL.getConnexionString();
                conn.ConnectionString = strConn;

                //Chargement du dataset
                adp = new SQLiteDataAdapter();
                adp.SelectCommand = new SQLiteCommand(strSql, conn);

                // Fill opens the closed connection itself and closes it again, so no explicit Open
                // is needed here, unlike in the write methods.
                adp.Fill(ds);
            }
            catch (Exception e)
            {
                // Errors are logged together with the query text and then swallowed. On failure
                // the returned DataSet has no tables, so callers reading Tables[0] will throw.
                Log.ExceptionLoggerWithSmtp.Error("dalCampagnes.getAllCampagnesActives {0} - Version {1} - Query {2}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strSql);
            }
            finally
            {
                // Close runs even when the connection was never opened. Closing a closed ADO.NET
                // connection does nothing, so the finally block is safe on every path.
                conn.Close();
                conn.Dispose();
            }

            return ds;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : getCampagneByIdCampagne
        /// DESCRIPTIF : Fonction permettant de récupérer une campagne par son ID
        /// #########################################################################################################
        /// </summary>
        /// <param name="strIdCampagne">Id d'une campagne</param>
        /// <returns>un System.Data.DataSet</returns>

        #endregion

        public static DataSet getCampagneByIdCampagne(string strIdCampagne)
        {
            DataSet ds = new DataSet();
            SQLiteConnection conn = new SQLiteConnection();
            SQLiteDataAdapter adp;
            string strSql = "";

            try
            {
                // secureFormatSql doubles single quotes and turns null into an empty string, so a
                // null ID searches for IDCampagne = ''.
                strSql = "SELECT * FROM v_get_campagnes Where IDCampagne = '" + manipSQL.secureFormatSql(strIdCampagne) + "'";

                //connexion à la BD
                string strConn = manipSQL.getConnexionString();
                conn.ConnectionString = strConn;

                //Chargement du dataset
                adp = new SQLiteDataAdapter();
                adp.SelectCommand = new SQLiteCommand(strSql, conn);

                adp.Fill(ds);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("dalCampagnes.getCampagneByIdCampagne {0} - Version {1} - Query {2}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strSql);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return ds;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : getCampagnesByDate
        /// DESCRIPTIF : Fonction permettant de récupérer des campagnes par leur date
        /// #########################################################################################################
        /// </summary>
        /// <param name="strDate">Date au format YYYY-MM-DD</param>
        /// <returns>un System.Data.DataSet</returns>

        #endregion

        public static DataSet getCampagnesByDate(string strDate)
        {
            //Date : YYYY-MM-DD

            DataSet ds = new DataSet();
            SQLiteConnection conn = new SQLiteConnection();
            SQLiteDataAdapter adp;
            string strSql = "";

            try
            {
                // The argument is compared with the day part (YYYY-MM-DD) of the stored DateAjout value.
                strSql = "SELECT * FROM v_get_campagnes Where date(DateAjout)='" + manipSQL.secureFormatSql(strDate) + "'";

                //connexion à la BD
                string strConn = manipSQL.getConnexionString();
                conn.ConnectionString = strConn;

                //Chargement du dataset
                adp = new SQLiteDataAdapter();
                adp.SelectCommand = new SQLiteCommand(strSql, conn);

                adp.Fill(ds);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("dalCampagnes.getCampagnesByDate {0} - Version {1} - Query {2}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strSql);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return ds;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : getAllCampagnesByFiltre
        /// DESCRIPTIF : Fonction permettant de récupérer des campagnes en filtrant par Type, Date et par Actif
        /// #########################################################################################################
        /// </summary>
        /// <param name="strType">Type d'une campagne</param>
        /// <param name="strDate">Date au format YYYY-MM-DD</param>
        /// <param name="strActif">Etat de la campagne</param>
        /// <param name="strSort">Champ d'une campagne à trier</param>
        /// <returns>un System.Data.DataSet</returns>

        #endregion

        public static DataSet getAllCampagnesByFiltre(string strType, string strDate, string strActif, string strSort)
        {
            //Date : YYYY-MM-DD

            DataSet ds = new DataSet();
            SQLiteConnection conn = new SQLiteConnection();
            SQLiteDataAdapter adp;
            string strSql = "";

            try
            {
                string w = null;
                if (!string.IsNullOrEmpty(strType))
                {
                    // Conditions are joined in the order Type, DateAjout, Actif. Example: " WHERE
                    // Type='x' AND date(DateAjout)='y' AND Actif = '1'". A null or empty argument adds
                    // no condition.
                    manipSQL.addWhereEgal(ref w, "Type", strType);
                }
                if (!string.IsNullOrEmpty(strDate))
                {
                    manipSQL.addWhereEgal(ref w, "date(DateAjout)", strDate);
                }
                if (!string.IsNullOrEmpty(strActif))
                {
                    // Convert.ToBoolean accepts only "True" or "False", in any case. Text such as
                    // "1" throws FormatException, which is logged, and the method returns an empty
                    // DataSet.
                    manipSQL.addWhereBool(ref w, "Actif", Convert.ToBoolean(strActif));
                }
                if (!string.IsNullOrEmpty(strSort))
                {
                    strSort = " ORDER BY " + formatOrderBy(strSort);
                }
                else
                {
                    // With no sort given, the newest campaigns come first.
                    strSort = " ORDER BY DateAjout Desc";
                }

                // If no filter was added, w is still null. Concatenating null adds nothing, so the
                // query becomes "SELECT * FROM v_get_campagnes  ORDER BY ...".
                strSql = "SELECT * FROM v_get_campagnes " + w + strSort;

                //connexion à la BD
                string strConn = manipSQL.getConnexionString();
                conn.ConnectionString = strConn;

                //Chargement du dataset
                adp = new SQLiteDataAdapter();
                adp.SelectCommand = new SQLiteCommand(strSql, conn);

                adp.Fill(ds);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("dalCampagnes.getAllCampagnesByFiltre {0} - Version {1} - Query {2}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strSql);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return ds;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : getAllTypeCampagnes
        /// DESCRIPTIF : Fonction permettant de récupérer tous les types de campagnes
        /// #########################################################################################################
        /// </summary>
        /// <returns>un System.Data.DataSet</returns>

        #endregion

        public static DataSet getAllTypeCampagnes()
        {
            DataSet ds = new DataSet();
            SQLiteConnection conn = new SQLiteConnection();
            SQLiteDataAdapter adp;
            string strSql = "";

            try
            {
                // Rows whose Type is empty or NULL are left out, so every returned type is a
                // non-empty string.
                strSql = "SELECT DISTINCT Type FROM v_get_campagnes WHERE Type <> '' AND Type IS NOT NULL";

                //connexion à la BD
                string strConn = manipSQL.getConnexionString();
                conn.ConnectionString = strConn;

                //Chargement du dataset
                adp = new SQLiteDataAdapter();
                adp.SelectCommand = new SQLiteCommand(strSql, conn);

                adp.Fill(ds);
            }
            catch (Exception e)
            {
                Log.ExceptionLogger.Debug(strSql);
                Log.ExceptionLoggerWithSmtp.Error("dalCampagnes.getAllTypeCampagnes {0} - Version {1} - Query {2}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strSql);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return ds;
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
        /// <param name="stDescription">Description d'une campagne</param>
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
            SQLiteConnection conn = new SQLiteConnection();
            string strInserted = "";
            string strSql = "";

            try
            {
                // The new campaign ID is the current time as a Windows file time: 100-nanosecond
                // ticks since 1601-01-01 UTC, written as a decimal string of about 18 digits, or
                // the last ID plus one when the clock has not moved since. The
                // same string is written to IDCampagne and returned to the caller, so what the
                // caller gets back is exactly the stored key.
                dernierIdCampagne = Math.Max(System.DateTime.Now.ToFileTime(), dernierIdCampagne + 1);
                string strIdCampagne = dernierIdCampagne.ToString();
                strSql = "INSERT INTO Campagnes " +
                    "(IDCampagne,Description,Actif,Objet,Type,DateAjout,Module,IDCampagnePere,DoitRecevoirLePere) " +
                    "VALUES ('" + strIdCampagne + "','" + manipSQL.secureFormatSql(stDescription) + "'," +
                    "'" + manipSQL.formatBool(boActif) + "'" +
                    ",'" + manipSQL.secureFormatSql(strObjet) + "'," +
                    "'" + manipSQL.secureFormatSql(strType) + "',datetime('now'),'" + manipSQL.secureFormatSql(strModule) + "','" + manipSQL.secureFormatSql(strIdCampagnePere) + "','" + manipSQL.formatBool(boDoitRecevoirLePere) + "')";

                //connexion à la BD
                string strConn = manipSQL.getConnexionString();
                conn.ConnectionString = strConn;
                // ExecuteNonQuery needs an open connection, unlike the adapter Fill used in the
                // select methods.
                conn.Open();

                //Lancement de la requête
                SQLiteCommand cmd = new SQLiteCommand(strSql, conn);
                int nbrow = cmd.ExecuteNonQuery();

                // Returns the generated ID only when exactly one row was written, and "-1"
                // otherwise. If an exception is caught, the method returns the initial empty
                // string, so callers must tell apart three results: the ID, "-1" and "".
                if (nbrow == 1)
                {
                    strInserted = strIdCampagne;
                }
                else
                {
                    strInserted = "-1";
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("dalCampagnes.insert {0} - Version {1} - Query {2}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strSql);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return strInserted;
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
        /// <param name="strId">IdCampagne</param>
        /// <param name="stDescription">Description d'une campagne</param>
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
            SQLiteConnection conn = new SQLiteConnection();
            bool boUpdate = false;
            string strSql = "";

            try
            {
                strSql = "UPDATE Campagnes SET " +
                    "Description='" + manipSQL.secureFormatSql(stDescription) + "', " +
                    "Type='" + manipSQL.secureFormatSql(strType) + "', " +
                    "Actif='" + manipSQL.formatBool(boActif) + "', " +
                    "Objet='" + manipSQL.secureFormatSql(strObjet) + "', " +
                    "Module = '" + manipSQL.secureFormatSql(strModule) + "', " +
                    "DoitRecevoirLePere='" + manipSQL.formatBool(boDoitRecevoirLePere) + "'," +
                    "IDCampagnePere='" + manipSQL.secureFormatSql(strIdCampagnePere) + "' " +
                    "WHERE IDCampagne='" + manipSQL.secureFormatSql(strId) + "'";

                //connexion à la BD
                string strConn = manipSQL.getConnexionString();

                conn.ConnectionString = strConn;

                //Lancement de la requête
                SQLiteCommand cmd = new SQLiteCommand(strSql, conn);
                conn.Open();

                int nbrow = cmd.ExecuteNonQuery();
                // True only when exactly one row matched the ID. An unknown ID gives false without
                // any exception.
                boUpdate = nbrow == 1;


            }
            catch (Exception e)
            {
                Log.ExceptionLogger.Debug(strSql);
                Log.ExceptionLoggerWithSmtp.Error("dalCampagnes.update {0} - Version {1} - Query {2}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strSql);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return boUpdate;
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
            SQLiteConnection conn = new SQLiteConnection();
            bool boUpdate = false;
            string strSql = "";

            try
            {
                // No WHERE clause: every row in Campagnes is set to inactive.
                strSql = "UPDATE Campagnes SET Actif='0'";

                //connexion à la BD
                string strConn = manipSQL.getConnexionString();
                conn.ConnectionString = strConn;

                //Lancement de la requête
                SQLiteCommand cmd = new SQLiteCommand(strSql, conn);
                conn.Open();

                int nbrow = cmd.ExecuteNonQuery();
                boUpdate = nbrow > 0;


            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("dalCampagnes.desactiveAllCampagne {0} - Version {1} - Query {2}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strSql);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return boUpdate;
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
        /// <param name="strId">IdCampagne</param>
        /// <returns>un booleen</returns>

        #endregion

        public static bool delete(string strId)
        {
            SQLiteConnection conn = new SQLiteConnection();
            bool boDelete = false;
            string strSql = "";

            try
            {
                // The ID is escaped before the file lookup below runs, and the lookup is given the
                // raw ID.
                strSql = "DELETE FROM Campagnes WHERE IDCampagne='" + manipSQL.secureFormatSql(strId) + "'";

                //Supprime l'objet du hard disk
                string objet = Bal.Campagnes.getCampagneByIdCampagne(strId).Objet;
                // The setting is joined to the file name with plain concatenation and no
                // separator. For "C:\obj\" and "a.pdf" the path is "C:\obj\a.pdf", so the setting
                // must end with a path separator.
                string strObjectPath = System.Configuration.ConfigurationManager.AppSettings["objectPath"];

                //connexion à la BD
                string strConn = manipSQL.getConnexionString();

                conn.ConnectionString = strConn;

                //Lancement de la requête
                SQLiteCommand cmd = new SQLiteCommand(strSql, conn);
                conn.Open();

                int nbrow = cmd.ExecuteNonQuery();
                // True only when exactly one row was removed.
                boDelete = nbrow == 1;
                // The file is removed only once its row is gone, so a failed DELETE keeps both.
                if (boDelete && System.IO.File.Exists(strObjectPath + objet))
                {
                    System.IO.File.Delete(strObjectPath + objet);
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("dalCampagnes.delete {0} - Version {1} - Query {2}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strSql);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return boDelete;
        }

        /// <summary>
        /// Turns a caller sort list into an ORDER BY clause with each column name in double quotes.
        /// Example: "Type desc, DateAjout" gives "\"Type\" DESC, \"DateAjout\"".
        /// </summary>
        private static string formatOrderBy(string strSort)
        {
            string orderBy = "";
            foreach (string item in strSort.Split(','))
            {
                // Each comma-separated item must hold one or two words: a column, then an optional
                // direction. A blank item, such as the one left by a trailing comma in "Type,",
                // has zero words and throws.
                string[] tokens = item.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (tokens.Length == 0 || tokens.Length > 2)
                {
                    throw new ArgumentException("strSort");
                }
                string direction = "";
                if (tokens.Length == 2)
                {
                    // The direction is matched without regard to case and written back in upper
                    // case. Any word other than ASC or DESC throws ArgumentException. The caller's
                    // catch logs it and returns an empty DataSet.
                    if (string.Equals(tokens[1], "ASC", StringComparison.OrdinalIgnoreCase)) direction = " ASC";
                    else if (string.Equals(tokens[1], "DESC", StringComparison.OrdinalIgnoreCase)) direction = " DESC";
                    else throw new ArgumentException("strSort");
                }
                if (orderBy.Length > 0) orderBy = orderBy + ", ";
                // Any double quote inside the column name is doubled so it stays part of the
                // quoted identifier. For example, a"b becomes "a""b".
                orderBy = orderBy + "\"" + tokens[0].Replace("\"", "\"\"") + "\"" + direction;
            }
            return orderBy;
        }
        #endregion
    }
}
