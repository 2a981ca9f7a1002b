/*
 * Reads and writes the days of a campaign in SQLite: the GET method queries the
 * v_get_jourscampagnes view, and insert and deleteByIdCampagne change the JoursCampagnes table.
 * Each method makes its own connection from manipSQL.getConnexionString(), binds every value as a
 * parameter and closes the connection in finally. Errors are logged through
 * ExceptionLoggerWithSmtp.Error with message, version and query, and surface only as an empty
 * DataSet or false.
 */
using System;
using System.Data;
using System.Data.SQLite;
using static DalBalBluetoothAppl.Log;
using System.Reflection;

namespace DalBalBluetoothAppl.Dal
{
    public class dalJoursCampagnes
    {
        #region GET
        /// <summary>
        /// Returns in one table every view row whose IDCampagne matches. SQLiteDataAdapter.Fill
        /// opens and closes the connection itself, so no Open call is needed.
        /// </summary>
        public static DataSet getJoursCampagnesByIdCampagne(string strIdCampagne)
        {
            DataSet ds = new DataSet();
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            string strCmd = "";

            try
            {
                strCmd = "SELECT * FROM v_get_jourscampagnes WHERE IDCampagne = @IDCampagne";
               
                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteDataAdapter adapter = new SQLiteDataAdapter();

                adapter.SelectCommand = new SQLiteCommand(strCmd, SQLiteConn);
                adapter.SelectCommand.Parameters.AddWithValue("@IDCampagne", strIdCampagne);
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
               // On failure the DataSet is returned as it stands, usually with no table, so
               // callers should check the table count before reading rows.
               ExceptionLoggerWithSmtp.Error("dalJoursCampagnes.getJoursCampagnesByIdCampagne {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
                return ds;
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }
        }
        #endregion GET

        /// <summary>
        /// Adds one day row to a campaign with its start and end hours and its active flag. Hours
        /// and the day number are bound as the strings given. It returns true only when exactly one
        /// row was inserted.
        /// </summary>
        public static bool insert(string strNumJour, string strIDCampagne, string strHeureDebut, string strHeureFin, Boolean boActif)
        {
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            Boolean boResult = false;
            string strCmd = "";

            try
            {
                strCmd = "INSERT INTO JoursCampagnes (NumJour,IDCampagne,HeureDebut,HeureFin,Actif) VALUES (@NumJour,@IDCampagne,@HeureDebut,@HeureFin,@Actif)";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteCommand oSqlCmd = new SQLiteCommand(strCmd, SQLiteConn);
                oSqlCmd.Parameters.AddWithValue("@NumJour", strNumJour);
                oSqlCmd.Parameters.AddWithValue("@IDCampagne", strIDCampagne);
                oSqlCmd.Parameters.AddWithValue("@HeureDebut", strHeureDebut);
                oSqlCmd.Parameters.AddWithValue("@HeureFin", strHeureFin);
                // The flag is stored in whatever form manipSQL.formatBool returns for it, not as
                // the raw bool. Readers of the column must expect that same form.
                oSqlCmd.Parameters.AddWithValue("@Actif", manipSQL.formatBool(boActif));

                // ExecuteNonQuery needs an open connection, unlike the adapter read above.
                SQLiteConn.Open();

                int i = oSqlCmd.ExecuteNonQuery();
                boResult = i == 1;

            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalJoursCampagnes.insert {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }

            return boResult;
        }

        /// <summary>
        /// Removes every day of a campaign. The result is true when at least one row was removed.
        /// </summary>
        public static bool deleteByIdCampagne(string strIDCampagne)
        {
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            Boolean boResult = false;
            string strCmd = "";

            try
            {
                // Removes all day rows of the campaign in one statement.
                strCmd = "DELETE FROM JoursCampagnes WHERE IDCampagne=@IDCampagne";
                
                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteCommand oSqlCmd = new SQLiteCommand(strCmd, SQLiteConn);
                oSqlCmd.Parameters.AddWithValue("@IDCampagne", strIDCampagne);

                SQLiteConn.Open();

                int i = oSqlCmd.ExecuteNonQuery();
                // The test is i > 0 because a campaign can have several days. A campaign with no
                // days gives false, the same result as a logged failure.
                boResult = i > 0;
            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalJoursCampagnes.deleteByIdCampagne {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }

            return boResult;
        }
    }
}
