/*
 * Reads and writes the links between campaigns and devices in a SQLite database: queries go to the
 * V_Get_CampagnesDevices view, and writes go to the CampagnesDevices table. Each public static
 * method stands alone and shares no state. It makes a new connection from
 * manipSQL.getConnexionString(), runs one statement with bound parameters, and closes and disposes
 * the connection in finally. Read methods return a DataSet filled by SQLiteDataAdapter; write
 * methods return a bool taken from the affected row count. Any exception is logged through
 * ExceptionLoggerWithSmtp.Error with the message, assembly version and query text, and is not
 * rethrown. The caller sees only an empty DataSet or false. addInParameters turns a
 * comma-separated device list into bound parameters for the IN clause of the two detected-device
 * queries.
 */
using System;
using System.Data;
using System.Data.SQLite;
using static DalBalBluetoothAppl.Log;
using System.Reflection;
using System.Collections.Generic;
using System.Text;

namespace DalBalBluetoothAppl.Dal
{
    public class dalCampagnesDevices
    {
        private static string addInParameters(string strList, SQLiteCommand cmd)
        {
            List<string> values = new List<string>();
            // A null list is read as empty. The loop then never runs, no parameter is added and
            // the result is an empty string, so the caller's clause reads IN ().
            string s = strList ?? "";
            int i = 0;
            // Each pass reads one item and leaves i just past the comma that ends it.
            while (i < s.Length)
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                // Whitespace is only left at the end, so stop. Trailing spaces, or spaces after a
                // last comma, add no empty item.
                if (i >= s.Length) break;
                StringBuilder sb = new StringBuilder();
                char c = s[i];
                string value;
                // A quoted item keeps its inner text exactly, including spaces and commas. It is
                // not trimmed.
                if (c == '\'' || c == '"')
                {
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == c)
                        {
                            // A doubled quote character inside quotes is an escaped literal quote.
                            // For example, "C""D" gives C"D. Both characters are consumed and
                            // scanning stays inside the quotes.
                            if (i + 1 < s.Length && s[i + 1] == c) { sb.Append(c); i += 2; continue; }
                            // A single matching quote closes the item. If the quote is never
                            // closed, the rest of the string becomes the value.
                            i++;
                            break;
                        }
                        sb.Append(s[i]);
                        i++;
                    }
                    while (i < s.Length && s[i] != ',') i++;
                    value = sb.ToString();
                }
                else
                {
                    // A bare item runs up to the next comma. Two commas in a row, as in A,,B, give
                    // an empty-string item between them.
                    while (i < s.Length && s[i] != ',') { sb.Append(s[i]); i++; }
                    // Only bare items are trimmed, so " BB " and BB bind the same value.
                    value = sb.ToString().Trim();
                }
                values.Add(value);
                // Skips the comma. At the end of the string this only pushes i past the length,
                // which ends the loop.
                i++;
            }

            List<string> names = new List<string>();
            for (int n = 0; n < values.Count; n++)
            {
                // Names follow list position, so @DevN always carries values[N].
                string name = "@Dev" + n;
                cmd.Parameters.AddWithValue(name, values[n]);
                names.Add(name);
            }
            // The result is joined with no spaces, for example "@Dev0,@Dev1".
            return string.Join(",", names.ToArray());
        }


        #region GET

        /// <summary>
        /// Returns the Adresse column of view rows whose Fk_Adresse is in stringDevDetected,
        /// ordered by status. The list is parsed by addInParameters. The connection is never opened
        /// here, because SQLiteDataAdapter.Fill opens a closed connection for the call and closes
        /// it again.
        /// </summary>
        public static DataSet getDevicesDisponibles(string stringDevDetected)
        {
            DataSet ds = new DataSet();
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            string strCmd = "";

            try
            {
                // The command is built before its text because addInParameters must add the @DevN
                // parameters to this same command. The SQL text can only be finished once the
                // names are known.
                SQLiteCommand oSqlCmd = new SQLiteCommand(SQLiteConn);
                strCmd = "SELECT Adresse FROM v_get_campagnesdevices WHERE Fk_Adresse IN (" + addInParameters(stringDevDetected, oSqlCmd) + ") ORDER BY status";
                oSqlCmd.CommandText = strCmd;

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteDataAdapter adapter = new SQLiteDataAdapter();

                adapter.SelectCommand = oSqlCmd;
                // Fill adds one table to ds with one row per matching view row. If nothing
                // matches, the table is empty.
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
               // On any failure, including a bad connection string, the error is logged and ds is
               // returned as it stands. The caller gets an empty or partial DataSet and no
               // exception.
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.getDevicesDisponibles {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
                return ds;
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                // finally runs after the return value is taken, so the DataSet returned from try
                // or catch is not affected by closing the connection.
                SQLiteConn.Dispose();
            }
        }

        /// <summary>
        /// Builds and runs the same IN-list query as getDevicesDisponibles, with the same parsing,
        /// ordering by status, logging and cleanup.
        /// </summary>
        public static DataSet getDevicesDisponiblesByPriorite(string stringDevDetected, string strPriorite)
        {
            DataSet ds = new DataSet();
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            string strCmd = "";

            try
            {
                SQLiteCommand oSqlCmd = new SQLiteCommand(SQLiteConn);
                strCmd = "select Adresse from v_get_campagnesdevices where Fk_Adresse IN (" + addInParameters(stringDevDetected, oSqlCmd) + ") order by status";
                oSqlCmd.CommandText = strCmd;

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteDataAdapter adapter = new SQLiteDataAdapter();

                adapter.SelectCommand = oSqlCmd;
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.getDevicesDisponiblesByPriorite {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
                return ds;
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }
        }

        /// <summary>
        /// Returns every row and column of the view in one table, with no filter or parameter.
        /// </summary>
        public static DataSet getAllCampagnesDevices()
        {
            DataSet ds = new DataSet();
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            string strCmd = "";

            try
            {
                // The query has no parameters, so the command is made directly with its text and
                // connection below.
                strCmd = "SELECT * FROM V_Get_CampagnesDevices";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteDataAdapter adapter = new SQLiteDataAdapter();

                adapter.SelectCommand = new SQLiteCommand(strCmd, SQLiteConn);
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.getAllCampagnesDevices {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
                return ds;
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }
        }

        /// <summary>
        /// Returns the view rows whose IDCampagneDevice equals the given value. The value is bound
        /// as a string parameter and never concatenated into the SQL.
        /// </summary>
        public static DataSet getCampagnesDevicesById(string strIdCampagneDevices)
        {
            DataSet ds = new DataSet();
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            string strCmd = "";

            try
            {
                strCmd = "SELECT * FROM V_Get_CampagnesDevices WHERE IDCampagneDevice=@IDCampagneDevice";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteDataAdapter adapter = new SQLiteDataAdapter();

                adapter.SelectCommand = new SQLiteCommand(strCmd, SQLiteConn);
                adapter.SelectCommand.Parameters.AddWithValue("@IDCampagneDevice", strIdCampagneDevices);
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.getCampagnesDevicesById {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
                return ds;
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }
        }

        /// <summary>
        /// Returns every view row of one campaign, matched on IDCampagne.
        /// </summary>
        public static DataSet getCampagnesDevicesByIdCampagne(string strIdCampagne)
        {
            DataSet ds = new DataSet();
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            string strCmd = "";

            try
            {
                strCmd = "SELECT * FROM V_Get_CampagnesDevices WHERE IDCampagne=@IDCampagne";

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
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.getCampagnesDevicesByIdCampagne {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
                return ds;
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }
        }

        /// <summary>
        /// Returns every view row of one device, matched on IDDevice.
        /// </summary>
        public static DataSet getCampagnesDevicesByIdDevice(string strIDDevice)
        {
            DataSet ds = new DataSet();
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            string strCmd = "";

            try
            {
                strCmd = "SELECT * FROM V_Get_CampagnesDevices WHERE IDDevice=@IDDevice";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteDataAdapter adapter = new SQLiteDataAdapter();

                adapter.SelectCommand = new SQLiteCommand(strCmd, SQLiteConn);
                adapter.SelectCommand.Parameters.AddWithValue("@IDDevice", strIDDevice);
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.getCampagnesDevicesByIdDevice {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
                return ds;
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }
        }

        /// <summary>
        /// Returns the view rows where both the device id and the campaign id match, which is the
        /// link between that one device and that one campaign.
        /// </summary>
        public static DataSet getCampagnesDevicesByIdDeviceANDIdCampagne(string strIDDevice, string strIdCampagne)
        {
            DataSet ds = new DataSet();
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            string strCmd = "";

            try
            {
                strCmd = "SELECT * FROM V_Get_CampagnesDevices WHERE IDDevice=@IDDevice AND IDCampagne=@IDCampagne";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteDataAdapter adapter = new SQLiteDataAdapter();

                adapter.SelectCommand = new SQLiteCommand(strCmd, SQLiteConn);
                adapter.SelectCommand.Parameters.AddWithValue("@IDDevice", strIDDevice);
                adapter.SelectCommand.Parameters.AddWithValue("@IDCampagne", strIdCampagne);
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.getCampagnesDevicesByIdDeviceANDIdCampagne {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
                return ds;
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }
        }

        /// <summary>
        /// Like the device-and-campaign lookup, but the device is found through its Fk_Adresse
        /// column instead of its id. Use it when only the detected address is known.
        /// </summary>
        public static DataSet getCampagnesDevicesByMacDeviceANDIdCampagne(string strMacDevice, string strIdCampagne)
        {
            DataSet ds = new DataSet();
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            string strCmd = "";

            try
            {
                strCmd = "SELECT * FROM V_Get_CampagnesDevices WHERE Fk_Adresse=@MacDevice AND IDCampagne=@IDCampagne";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteDataAdapter adapter = new SQLiteDataAdapter();

                adapter.SelectCommand = new SQLiteCommand(strCmd, SQLiteConn);
                adapter.SelectCommand.Parameters.AddWithValue("@MacDevice", strMacDevice);
                adapter.SelectCommand.Parameters.AddWithValue("@IDCampagne", strIdCampagne);
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.getCampagnesDevicesByMacDeviceANDIdCampagne {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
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

        #region INSERT
        /// <summary>
        /// Adds one link between a campaign and a device. Status starts as an empty string,
        /// NbTentatives starts at 0, and DateStatus is set to SQLite's date('now'), the current UTC
        /// date as YYYY-MM-DD. It returns true only if exactly one row was inserted. A constraint
        /// error or any other failure is logged and gives false.
        /// </summary>
        public static bool insert(string strIDCampagne, string strIDDevice)
        {
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            Boolean boResult = false;
            string strCmd = "";

            try
            {
                // Only the two ids are parameters. The starting status, date and attempt count are
                // fixed in the SQL.
                strCmd = "INSERT INTO CampagnesDevices (IDCampagne, IDDevice,DateStatus,Status,NbTentatives) VALUES (@IDCampagne,@IDDevice, date('now'), '',0)";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteCommand oSqlCmd = new SQLiteCommand(strCmd, SQLiteConn);
                oSqlCmd.Parameters.AddWithValue("@IDCampagne", strIDCampagne);
                oSqlCmd.Parameters.AddWithValue("@IDDevice", strIDDevice);

                // Unlike the adapter reads, ExecuteNonQuery needs an open connection, so it must
                // be opened here.
                SQLiteConn.Open();

                int i = oSqlCmd.ExecuteNonQuery();
                // boResult is only set after a successful execute, so any exception leaves it
                // false.
                boResult = i == 1;

            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.insert {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }

            return boResult;
        }


        #endregion INSERT


        #region UPDATE

        /// <summary>
        /// Rewrites every editable column of the row whose IDCampagneDevice is strId and stamps
        /// DateStatus with today's UTC date. All values, including strNbTentatives, are bound as
        /// strings. It returns true when exactly one row changed, and false when no row has that id
        /// or the statement fails.
        /// </summary>
        public static bool update(string strId, string strIDCampagne, string strIDDevice, string strStatus, String strNbTentatives)
        {
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            Boolean boResult = false;
            string strCmd = "";

            try
            {
                // DateStatus is always set to today, even if the status does not change. Every
                // update resets the status date.
                strCmd = "UPDATE CampagnesDevices SET IDCampagne=@IDCampagne, IDDevice=@IDDevice, Status=@Status, DateStatus=date('now'), NbTentatives=@NbTentatives WHERE IDCampagneDevice=@IDCampagneDevice";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteCommand oSqlCmd = new SQLiteCommand(strCmd, SQLiteConn);
                oSqlCmd.Parameters.AddWithValue("@IDCampagne", strIDCampagne);
                oSqlCmd.Parameters.AddWithValue("@IDDevice", strIDDevice);
                oSqlCmd.Parameters.AddWithValue("@Status", strStatus);
                oSqlCmd.Parameters.AddWithValue("@NbTentatives", strNbTentatives);
                oSqlCmd.Parameters.AddWithValue("@IDCampagneDevice", strId);

                SQLiteConn.Open();

                int i = oSqlCmd.ExecuteNonQuery();
                // If no row matches strId, the count is 0 and the result is false, the same result
                // a logged failure gives.
                boResult = i == 1;

            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.update {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }

            return boResult;
        }
        #endregion UPDATE


        #region DELETE

        /// <summary>
        /// Deletes the single link with the given IDCampagneDevice. It returns true only when
        /// exactly one row was removed.
        /// </summary>
        public static bool delete(string strId)
        {
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            Boolean boResult = false;
            string strCmd = "";

            try
            {
                strCmd = "DELETE FROM CampagnesDevices WHERE IDCampagneDevice=@IDCampagneDevice";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteCommand oSqlCmd = new SQLiteCommand(strCmd, SQLiteConn);
                oSqlCmd.Parameters.AddWithValue("@IDCampagneDevice", strId);

                SQLiteConn.Open();

                int i = oSqlCmd.ExecuteNonQuery();
                // A missing id removes nothing, so the count of 0 gives false.
                boResult = i == 1;

            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.delete {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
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
        /// Removes every row. The result is true when at least one row was removed.
        /// </summary>
        public static bool deleteAll()
        {
            // Like the other deletes, this uses its own connection, so an open read elsewhere does
            // not share state with it.
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            Boolean boResult = false;
            string strCmd = "";

            try
            {
                strCmd = "DELETE FROM CampagnesDevices";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteCommand oSqlCmd = new SQLiteCommand(strCmd, SQLiteConn);

                SQLiteConn.Open();

                int i = oSqlCmd.ExecuteNonQuery();
                // The test is i > 0, not == 1, because many rows can go. An already empty table
                // gives 0, and so false, the same as a failure.
                boResult = i > 0;

            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.deleteAll {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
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
        /// Removes the rows whose Status is 'Echec'. The result is true when at least one such row
        /// was removed.
        /// </summary>
        public static bool deleteAllEchec()
        {
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            Boolean boResult = false;
            string strCmd = "";

            try
            {
                // The status text is written into the SQL rather than bound, because it is a fixed
                // value and not caller input.
                strCmd = "DELETE FROM CampagnesDevices WHERE Status = 'Echec'";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteCommand oSqlCmd = new SQLiteCommand(strCmd, SQLiteConn);

                SQLiteConn.Open();

                int i = oSqlCmd.ExecuteNonQuery();
                // If no row has Status 'Echec', nothing is removed and the result is false, even
                // though the statement ran without error.
                boResult = i > 0;

            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.deleteAllEchec {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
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
        /// Removes every link of a campaign. The result is true when at least one row was removed.
        /// </summary>
        public static bool deleteByIdCampagne(string strIdCampagne)
        {
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            Boolean boResult = false;
            string strCmd = "";

            try
            {
                // Removes all device links of one campaign, whatever their status.
                strCmd = "DELETE FROM CampagnesDevices WHERE IDCampagne=@IDCampagne";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteCommand oSqlCmd = new SQLiteCommand(strCmd, SQLiteConn);
                oSqlCmd.Parameters.AddWithValue("@IDCampagne", strIdCampagne);

                SQLiteConn.Open();

                int i = oSqlCmd.ExecuteNonQuery();
                // A campaign with no links gives 0 rows, so the result is false.
                boResult = i > 0;
            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.deleteByIdCampagne {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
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
        /// Runs the same DELETE as delete(string) and returns true only when exactly one row was
        /// removed.
        /// </summary>
        public static bool deleteByIdCampagneDevice(string strIDCampagneDevice)
        {
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            Boolean boResult = false;
            string strCmd = "";

            try
            {
                strCmd = "DELETE FROM CampagnesDevices WHERE IDCampagneDevice=@IDCampagneDevice";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteCommand oSqlCmd = new SQLiteCommand(strCmd, SQLiteConn);
                oSqlCmd.Parameters.AddWithValue("@IDCampagneDevice", strIDCampagneDevice);

                SQLiteConn.Open();

                int i = oSqlCmd.ExecuteNonQuery();
                // Because IDCampagneDevice selects one row, a result of false means the id was not
                // found or the statement failed.
                boResult = i == 1;
            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.deleteByIdCampagneDevice {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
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
        /// Removes every link of a device. The result is true when at least one row was removed.
        /// </summary>
        public static bool deleteByIdDevice(string strIDDevice)
        {
            SQLiteConnection SQLiteConn = new SQLiteConnection();
            Boolean boResult = false;
            string strCmd = "";

            try
            {
                // Removes this device's links across all campaigns.
                strCmd = "DELETE FROM CampagnesDevices WHERE IDDevice=@IDDevice";

                //Creation of the connexion String.
                string connexionString = manipSQL.getConnexionString();

                //Affectation of the connexion string into the connexion object.
                SQLiteConn.ConnectionString = connexionString;

                SQLiteCommand oSqlCmd = new SQLiteCommand(strCmd, SQLiteConn);
                oSqlCmd.Parameters.AddWithValue("@IDDevice", strIDDevice);

                SQLiteConn.Open();

                int i = oSqlCmd.ExecuteNonQuery();
                // A device with no links gives false. Callers cannot tell this apart from a logged
                // failure.
                boResult = i > 0;
            }
            catch (Exception ex)
            {
               ExceptionLoggerWithSmtp.Error("dalCampagnesDevices.deleteByIdDevice {0} - Version {1} - Query {2}", ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString(), strCmd);
            }
            finally
            {
                //Free the memory of the connexion object.
                SQLiteConn.Close();

                SQLiteConn.Dispose();
            }

            return boResult;
        }

        #endregion DELETE
    }
}
