/*
 * Data access for the phone manufacturer view v_get_brands in SQLite, looked up either by device
 * MAC address or by brand identifier. Each method builds a fresh connection from
 * manipSQL.getConnexionString and runs one parameterised SELECT through a SQLiteDataAdapter. It
 * returns the filled DataSet. Errors are logged and swallowed, and the finally block closes and
 * disposes the connection whatever happens.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;

using System.Data.SQLite;


namespace DalBalBluetoothAppl.Dal
{
    /**
     * Gestion des fabricants de portable bluetooth
     * */
    public class dalBrands
    {
        /**
        * Recupere le fabricant d'un portable à partir de son adresse mac
        */
        public static DataSet getBrandByMacAdresse(string strMacAdresse)
        {
            DataSet data = new DataSet();

            SQLiteConnection dbConnection = new SQLiteConnection() ;
            string strReq = "";
            try
            {
                // Only hyphens are removed, then the first six characters are kept, which is the
                // manufacturer prefix of the address: '00-1A-2B-3C-4D-5E' becomes '001A2B'. If
                // fewer than six characters remain, Substring throws ArgumentOutOfRangeException,
                // which is caught below and leaves the DataSet empty; a null address ends the same
                // way.
                strMacAdresse = strMacAdresse.Replace("-", "").Substring(0, 6);

                strReq = "SELECT * FROM v_get_brands WHERE MacAdresse = @MacAdresse";

                String strConnection = manipSQL.getConnexionString();
                dbConnection.ConnectionString = strConnection;


                SQLiteDataAdapter da = new SQLiteDataAdapter();
                da.SelectCommand = new SQLiteCommand(strReq, dbConnection);
                da.SelectCommand.Parameters.AddWithValue("@MacAdresse", strMacAdresse);
                // Fill opens the still-closed connection itself and closes it afterwards; the
                // finally block then disposes it.
                da.Fill(data);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("dalBrands.getBrandByMacAdresse " + strReq, e);
            }
            finally
            {
                dbConnection.Close();
                dbConnection.Dispose();

            }

            // If the lookup fails before Fill runs, this is the empty DataSet created at the start
            // with no table, so callers reading Tables[0] must allow for that.
            return data;
        }

        /**
      * Recupere le fabricant d'un portable à partir de son identifiant
      */
        public static DataSet getBrandByIdBrand(string strIdBrand)
        {
            DataSet data = new DataSet();

            SQLiteConnection dbConnection = new SQLiteConnection();
            string strReq = "";
            try
            {

                strReq = "SELECT * FROM v_get_brands WHERE IDBrand = @IDBrand";

                String strConnection = manipSQL.getConnexionString();
                dbConnection.ConnectionString = strConnection;


                SQLiteDataAdapter da = new SQLiteDataAdapter();
                da.SelectCommand = new SQLiteCommand(strReq, dbConnection);
                da.SelectCommand.Parameters.AddWithValue("@IDBrand", strIdBrand);
                da.Fill(data);
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("dalBrands.getBrandByIdBrand {0} - Version {1} - Query {2}", e.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strReq);
            }
            finally
            {
                dbConnection.Close();
                dbConnection.Dispose();

            }

            return data;
        }

    }
}
