/*
 * Data access for Bluetooth devices stored in an SQLite database: reads go through the
 * V_Get_Devices view and return raw DataSets, writes target the Devices table and report whether
 * the expected rows changed. Every method builds its own SQLiteConnection from
 * manipSQL.getConnexionString, runs one statement and closes and disposes the connection in
 * finally, so no connection state is shared between calls. Insert and update first resolve the
 * device's brand from its address through Bal.Brands. Errors are logged with the message, assembly
 * version and query text, then turned into an empty DataSet or false rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace DalBalBluetoothAppl.Dal {
    public class dalDevices {

        /// <summary>
        /// DataAdapter.Fill opens the closed connection itself and closes it after loading, which
        /// is why the read methods never call Open; finally still disposes it. On failure the
        /// returned DataSet has no tables, so callers indexing Tables[0] will throw.
        /// </summary>
        public static DataSet getAllDevices() {
            DataSet ds = new DataSet();

            SQLiteConnection cxn = new SQLiteConnection();
            // strQuery starts empty so the log line in catch can always include it, even when the
            // failure comes before the query text is set.
            string strQuery = "";
            try {

                strQuery = "SELECT * FROM V_Get_Devices";

                string strCxnString = manipSQL.getConnexionString();

                cxn.ConnectionString = strCxnString;

                SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter();
                dataAdapter.SelectCommand = new SQLiteCommand(strQuery, cxn);
                dataAdapter.Fill(ds);
                
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("dalDevices.getAllDevices {0} - Version {1} - Query {2}", ex.Message,System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),strQuery);
            }
            finally {
                cxn.Close();
                cxn.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// The identifier is bound as a parameter, never spliced into the SQL text; an unknown ID
        /// gives a table with zero rows, not an error.
        /// </summary>
        public static DataSet getDeviceByID(String strIDDevice) {
            DataSet ds = new DataSet();

            SQLiteConnection cxn = new SQLiteConnection();
            string strQuery = "";
            try {

                strQuery = "SELECT * FROM V_Get_Devices WHERE IDDevice=@IDDevice";

                string strCxnString = manipSQL.getConnexionString();

                cxn.ConnectionString = strCxnString;

                SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter();
                dataAdapter.SelectCommand = new SQLiteCommand(strQuery, cxn);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@IDDevice", strIDDevice);
                dataAdapter.Fill(ds);
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("dalDevices.getDeviceByID {0} - Version {1} - Query {2}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strQuery);
            }
            finally {
                cxn.Close();
                cxn.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Matches on IDBrand, the brand key that insert and update write from the MAC-address
        /// lookup.
        /// </summary>
        public static DataSet getDeviceByIDBrand(String strIDBrand) {
            DataSet ds = new DataSet();

            SQLiteConnection cxn = new SQLiteConnection();
            string strQuery = "";
            try {

                strQuery = "SELECT * FROM V_Get_Devices WHERE IDBrand=@IDBrand";

                string strCxnString = manipSQL.getConnexionString();

                cxn.ConnectionString = strCxnString;

                SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter();
                dataAdapter.SelectCommand = new SQLiteCommand(strQuery, cxn);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@IDBrand", strIDBrand);
                dataAdapter.Fill(ds);
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("dalDevices.getDeviceByIDBrand {0} - Version {1} - Query {2}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strQuery);
            }
            finally {
                cxn.Close();
                cxn.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Lists each brand reference present among devices once; the WHERE clause drops both empty
        /// strings and NULLs, so the result has no blank entry, and without ORDER BY the order is
        /// not fixed.
        /// </summary>
        public static DataSet getAllConstructeurDevices() {
            DataSet ds = new DataSet();

            SQLiteConnection cxn = new SQLiteConnection();
            string strQuery = "";
            try {

                strQuery = "SELECT DISTINCT fk_Brand FROM V_Get_Devices WHERE fk_Brand <> '' AND fk_Brand IS NOT NULL";

                string strCxnString = manipSQL.getConnexionString();
                cxn.ConnectionString = strCxnString;

                SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter();
                dataAdapter.SelectCommand = new SQLiteCommand(strQuery, cxn);
                dataAdapter.Fill(ds);
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("dalDevices.getAllConstructeurDevices {0} - Version {1} - Query {2}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strQuery);
            }
            finally {
                cxn.Close();
                cxn.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Same pattern as getAllConstructeurDevices on the Type column: distinct, non-empty,
        /// non-NULL values in no guaranteed order.
        /// </summary>
        public static DataSet getAllTypeDevices() {
            DataSet ds = new DataSet();

            SQLiteConnection cxn = new SQLiteConnection();
            string strQuery = "";
            try {

                strQuery = "SELECT DISTINCT Type FROM V_Get_Devices WHERE Type <> '' AND Type IS NOT NULL";

                string strCxnString = manipSQL.getConnexionString();
                cxn.ConnectionString = strCxnString;

                SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter();
                dataAdapter.SelectCommand = new SQLiteCommand(strQuery, cxn);
                dataAdapter.Fill(ds);
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("dalDevices.getAllTypeDevices {0} - Version {1} - Query {2}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strQuery);
            }
            finally {
                cxn.Close();
                cxn.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Builds the WHERE clause in strWhere through manipSQL helpers and splices it and the
        /// ORDER BY into the query text, unlike the parameterised lookups. The Type condition is
        /// passed on every call; the brand and blacklist conditions only when their arguments are
        /// non-empty. If strWhere stays null, string concatenation treats it as empty, leaving no
        /// WHERE clause.
        /// </summary>
        public static DataSet getDevicesByFiltre(String strType, String strFkBrand, String strBlackliste, String strSort) {
            DataSet ds = new DataSet();

            SQLiteConnection cxn = new SQLiteConnection();
            string strQuery = "";
            try {

                string strWhere = null;
                manipSQL.addWhereEgal(ref strWhere, "Type", strType);

                if (!String.IsNullOrEmpty(strFkBrand)) {
                    manipSQL.addWhereEgal(ref strWhere, "fk_Brand", strFkBrand);
                }

                if (!String.IsNullOrEmpty(strBlackliste)) {
                    // Convert.ToBoolean accepts only True or False, ignoring case and surrounding
                    // whitespace; any other text throws FormatException, which the outer catch
                    // logs before returning an empty DataSet.
                    manipSQL.addWhereBool(ref strWhere, "BlackListe", Convert.ToBoolean(strBlackliste));
                }

                // An explicit sort goes through formatOrderBy; without one, rows come back by
                // IDDevice descending.
                if (!String.IsNullOrEmpty(strSort)) {
                    // If formatOrderBy throws, strQuery is still empty at that point, so the
                    // logged query text is blank.
                    strSort = " ORDER BY " + formatOrderBy(strSort);
                }
                else {
                    strSort = " ORDER BY IDDevice Desc";
                }

                strQuery = "SELECT * FROM V_Get_Devices" + strWhere + strSort;

                string strCxnString = manipSQL.getConnexionString();

                cxn.ConnectionString = strCxnString;

                SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter();
                dataAdapter.SelectCommand = new SQLiteCommand(strQuery, cxn);
                dataAdapter.Fill(ds);
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("dalDevices.getDevicesByFiltre {0} - Version {1} - Query {2}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strQuery);
            }
            finally {
                cxn.Close();
                cxn.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Rewrites a comma-separated sort list so that each column name becomes a quoted SQLite
        /// identifier and each direction is one of the two keywords. For example the input Nom
        /// desc, Type becomes "Nom" DESC, "Type". A term with no words (as after a trailing comma),
        /// more than two words, or a direction other than ASC or DESC in any case raises
        /// ArgumentException quoting the whole input.
        /// </summary>
        private static string formatOrderBy(String strSort) {
            List<string> lstTerms = new List<string>();
            foreach (string strTerm in strSort.Split(',')) {
                string[] parts = strTerm.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0 || parts.Length > 2) {
                    throw new ArgumentException("Invalid sort expression: " + strSort);
                }
                string strDirection = "";
                if (parts.Length == 2) {
                    if (parts[1].Equals("ASC", StringComparison.OrdinalIgnoreCase)) {
                        strDirection = " ASC";
                    }
                    else if (parts[1].Equals("DESC", StringComparison.OrdinalIgnoreCase)) {
                        strDirection = " DESC";
                    }
                    else {
                        throw new ArgumentException("Invalid sort expression: " + strSort);
                    }
                }
                // Doubling any embedded double quote keeps the name inside one identifier: a"b
                // becomes "a""b".
                lstTerms.Add("\"" + parts[0].Replace("\"", "\"\"") + "\"" + strDirection);
            }
            return String.Join(", ", lstTerms);
        }

        /// <summary>
        /// Every row whose Adresse equals the parameter is returned; callers wanting one device
        /// must pick a row themselves.
        /// </summary>
        public static DataSet getDeviceByAdresse(String strAdresse) {
            DataSet ds = new DataSet();

            SQLiteConnection cxn = new SQLiteConnection();
            string strQuery = "";
            try {

                strQuery = "SELECT * FROM V_Get_Devices WHERE Adresse=@Adresse";

                string strCxnString = manipSQL.getConnexionString();

                cxn.ConnectionString = strCxnString;

                SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter();
                dataAdapter.SelectCommand = new SQLiteCommand(strQuery, cxn);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@Adresse", strAdresse);
                dataAdapter.Fill(ds);
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("dalDevices.getDeviceByAdresse {0} - Version {1} - Query {2}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strQuery);
            }
            finally {
                cxn.Close();
                cxn.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Resolves the brand before opening the connection: GetBrandByMacAdresse returns null both
        /// when no brand matches and when the lookup fails, and either case stores NULL in IDBrand
        /// through DBNull.Value. The blacklist flag is written into the SQL text through
        /// manipSQL.formatBool, the other values as parameters. Returns true only if exactly one
        /// row was inserted.
        /// </summary>
        public static Boolean insert(String strAdresse, string strNom, String strType, Boolean boolBlackliste) {
            SQLiteConnection cxn = new SQLiteConnection();

            Boolean retour = false;
            String strQuery = "";
            try {
                
                DalBalBluetoothAppl.Objet.objBrands objBrand=DalBalBluetoothAppl.Bal.Brands.GetBrandByMacAdresse(strAdresse);

                object objBrandValue = DBNull.Value;
                if (objBrand != null) {
                    objBrandValue = objBrand.IDBrand;
                }

                strQuery = "INSERT INTO Devices (Adresse,Nom,Type,BlackListe,IDBrand) VALUES (@Adresse,@Nom,@Type," + manipSQL.formatBool(boolBlackliste) + ", @IDBrand)";
                string strCxnString = manipSQL.getConnexionString();

                cxn.ConnectionString = strCxnString;
                SQLiteCommand objCmd = new SQLiteCommand(strQuery, cxn);
                objCmd.Parameters.AddWithValue("@Adresse", strAdresse);
                objCmd.Parameters.AddWithValue("@Nom", strNom);
                objCmd.Parameters.AddWithValue("@Type", strType);
                objCmd.Parameters.AddWithValue("@IDBrand", objBrandValue);
                // Unlike the read methods, a plain command needs the connection opened explicitly
                // before ExecuteNonQuery.
                cxn.Open();
                int nbRowsUpdated = objCmd.ExecuteNonQuery();
                retour = (nbRowsUpdated == 1);
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("dalDevices.insert {0} - Version {1} - Query {2}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strQuery);
            }
            finally {
                cxn.Close();
                cxn.Dispose();
            }
            return retour;
        }

        /// <summary>
        /// Same brand resolution as insert, so changing a device's address can change or clear its
        /// brand. Returns false when no row has IDDevice equal to strId, since the affected count
        /// is then zero.
        /// </summary>
        public static Boolean update(string strId, string strAdresse, string strNom, String strType, Boolean boolBlackliste) {
            SQLiteConnection cxn = new SQLiteConnection();

            Boolean retour = false;
            String strQuery = "";
            try {
                DalBalBluetoothAppl.Objet.objBrands objBrand = DalBalBluetoothAppl.Bal.Brands.GetBrandByMacAdresse(strAdresse);

                object objBrandValue = DBNull.Value;
                if (objBrand != null) {
                    objBrandValue = objBrand.IDBrand;
                }

                strQuery = "UPDATE Devices SET Adresse=@Adresse,Nom=@Nom, Type=@Type, BlackListe='" + manipSQL.formatBool(boolBlackliste) + "', IDBrand=@IDBrand WHERE IDDevice=@IDDevice";
                string strCxnString = manipSQL.getConnexionString();

                cxn.ConnectionString = strCxnString;
                SQLiteCommand objCmd = new SQLiteCommand(strQuery, cxn);
                objCmd.Parameters.AddWithValue("@Adresse", strAdresse);
                objCmd.Parameters.AddWithValue("@Nom", strNom);
                objCmd.Parameters.AddWithValue("@Type", strType);
                objCmd.Parameters.AddWithValue("@IDBrand", objBrandValue);
                objCmd.Parameters.AddWithValue("@IDDevice", strId);
                cxn.Open();
                int nbRowsUpdated = objCmd.ExecuteNonQuery();
                retour = (nbRowsUpdated == 1);
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("dalDevices.update {0} - Version {1} - Query {2}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strQuery);
            }
            finally {
                cxn.Close();
                cxn.Dispose();
            }
            return retour;
        }

        /// <summary>
        /// Removes every device row. An SQLiteException from the delete itself is swallowed without
        /// logging and only gives false; other failures, such as opening the connection, reach the
        /// outer catch and are logged. True means the statement ran, even if the table was already
        /// empty.
        /// </summary>
        public static Boolean deleteAll() {
            SQLiteConnection cxn = new SQLiteConnection();

            Boolean retour = false;
            String strQuery = "";
            try {
                
                strQuery = "DELETE FROM Devices";
                string strCxnString = manipSQL.getConnexionString();
                cxn.ConnectionString = strCxnString;
                SQLiteCommand objCmd = new SQLiteCommand(strQuery, cxn);
                cxn.Open();
                try {
                    objCmd.ExecuteNonQuery();
                    retour = true;
                }
                catch (SQLiteException) {
                    retour = false;
                }
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("dalDevices.deleteAll {0} - Version {1} - Query {2}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strQuery);
            }
            finally {
                cxn.Close();
                cxn.Dispose();
            }
            return retour;
        }

        /// <summary>
        /// Returns true only when exactly one row was removed, so an unknown ID gives false without
        /// any log entry.
        /// </summary>
        public static Boolean delete(String strId) {
            SQLiteConnection cxn = new SQLiteConnection();

            Boolean retour = false;
            String strQuery = "";
            try {
                strQuery = "DELETE FROM Devices WHERE IDDevice=@IDDevice";
                string strCxnString = manipSQL.getConnexionString();
                cxn.ConnectionString = strCxnString;
                SQLiteCommand objCmd = new SQLiteCommand(strQuery, cxn);
                objCmd.Parameters.AddWithValue("@IDDevice", strId);
                cxn.Open();
                int nbRowsUpdated = objCmd.ExecuteNonQuery();
                retour = (nbRowsUpdated == 1);
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("dalDevices.delete {0} - Version {1} - Query {2}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), strQuery);
            }
            finally {
                cxn.Close();
                cxn.Dispose();
            }
            return retour;
        }
    }
}
