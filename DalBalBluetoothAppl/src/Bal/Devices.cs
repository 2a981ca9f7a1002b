/*
 * Business layer for Bluetooth device records. Every method is static and calls the matching
 * dalDevices query or command. It hands back objDevices built by genTuple, combo box entries, or
 * the Boolean the data layer returned. Read methods use only the first table of the returned
 * DataSet. No method lets an exception escape: each one catches it, logs the message with the
 * running assembly version through Log.ExceptionLoggerWithSmtp, and returns its starting value (an
 * empty list, null or false). The class holds no state, so calls may be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using DalBalBluetoothAppl.Dal;
using DalBalBluetoothAppl.Objet;
using System.Data;



namespace DalBalBluetoothAppl.Bal
{
    public class Devices
    {
        /// <summary>
        /// Returns one objDevices per row of the first table, in the order dalDevices returned
        /// them. An empty table, a DataSet with no table and a data layer failure all give an empty
        /// list, so the result alone can't tell these cases apart.
        /// </summary>
        public static List<objDevices> getAllDevices()
        {
            List<objDevices> liste = new List<objDevices>();
            try
            {
                DataSet ds = dalDevices.getAllDevices();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // genTuple returns null for a row it can't map, so the list can hold null
                    // entries next to valid devices.
                    liste.Add(genTuple(dr));
                }

            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.getAllDevices {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return liste;
        }

        public static objDevices getDeviceByID(string strIDDevice)
        {
            // Stays null when no row matches or when the lookup fails, so a null result covers
            // both cases.
            objDevices objDev = null;
            try
            {
                DataSet ds = dalDevices.getDeviceByID(strIDDevice);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is used; any further rows for the same ID are
                    // ignored.
                    DataRow dr = ds.Tables[0].Rows[0];
                    objDev = genTuple(dr);
                }


            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.getDeviceByID {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return objDev;
        }

        /// <summary>
        /// Same shape as getDeviceByID but keyed on the stored address string, which this method
        /// passes to the data layer as received.
        /// </summary>
        public static objDevices getDeviceByAdresse(string strAdresse)
        {
            objDevices objDev = null;
            try
            {
                DataSet ds = dalDevices.getDeviceByAdresse(strAdresse);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    objDev = genTuple(dr);
                }


            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.getDeviceByAdresse {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return objDev;
        }


        /// <summary>
        /// All four filter values, including the sort, go to dalDevices.getDevicesByFiltre as
        /// given. This method does no checking or defaulting of its own, and it maps rows exactly
        /// as getAllDevices does.
        /// </summary>
        public static List<objDevices> getDevicesByFiltre(string strType, string strFkBrand, string strBlackliste, string strSort)
        {
            List<objDevices> liste = new List<objDevices>();
            try
            {
                DataSet ds = dalDevices.getDevicesByFiltre(strType, strFkBrand, strBlackliste, strSort);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    liste.Add(genTuple(dr));
                }

            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.getDevicesByFiltre {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return liste;
        }

        public static List<objCombobox> getAllConstructeurDevices()
        {
            List<objCombobox> liste = new List<objCombobox>();
            try
            {
                DataSet ds = dalDevices.getAllConstructeurDevices();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The brand key fills both arguments of objCombobox, so the same text serves
                    // for both. Rows are copied one for one, so any repeats returned by the query
                    // stay in the list.
                    liste.Add(new objCombobox(dr["fk_Brand"].ToString(), dr["fk_Brand"].ToString()));
                }

            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.getAllConstructeurDevices {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return liste;
        }

        public static List<objCombobox> getAllTypeDevices()
        {
            List<objCombobox> liste = new List<objCombobox>();
            try
            {
                DataSet ds = dalDevices.getAllTypeDevices();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Same pattern as the brand list, using the Type column for both arguments.
                    liste.Add(new objCombobox(dr["Type"].ToString(), dr["Type"].ToString()));
                }

            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.getAllTypeDevices {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return liste;
        }

        /// <summary>
        /// Only Adresse, Nom, Type and Blackliste are sent; IDDevice and the brand fields of obj
        /// are not passed. A null obj raises NullReferenceException inside the try, which is logged
        /// and yields false.
        /// </summary>
        public static Boolean insert(objDevices obj)
        {
            Boolean bol = false;
            try
            {

                bol = dalDevices.insert(obj.Adresse, obj.Nom, obj.Type, obj.Blackliste);
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.insert {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return bol;
        }

        /// <summary>
        /// Overload for callers without an objDevices; it reaches the same dalDevices.insert call.
        /// Unlike the object overload, these strings have not passed through the objDevices setters
        /// and their returnFormatSql step.
        /// </summary>
        public static Boolean insert(string strAdresse, string strNom, string strType, Boolean boBlackliste)
        {
            Boolean bol = false;
            try
            {

                bol = dalDevices.insert(strAdresse, strNom, strType, boBlackliste);
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.insert {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return bol;
        }

        public static Boolean update(objDevices obj)
        {
            Boolean bol = false;
            try
            {

                // IDDevice selects the row to change; the brand fields of obj are not sent.
                bol = dalDevices.update(obj.IDDevice, obj.Adresse, obj.Nom, obj.Type, obj.Blackliste);
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.update {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return bol;
        }

        public static Boolean update(string strId, string strAdresse, string strNom, string strType, Boolean boBlackliste)
        {
            Boolean bol = false;
            try
            {

                bol = dalDevices.update(strId, strAdresse, strNom, strType, boBlackliste);
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.update {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return bol;
        }

        /// <summary>
        /// Returns whatever dalDevices.deleteAll reports; false also covers a thrown exception.
        /// </summary>
        public static Boolean deleteAll()
        {
            Boolean bol = false;
            try
            {
                bol = dalDevices.deleteAll();
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.deleteAll {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return bol;
        }

        public static Boolean delete(objDevices obj)
        {
            Boolean bol = false;
            try
            {
                // Deletion is by IDDevice alone, so only the identifier of obj matters here, and a
                // null obj gives false after logging.
                bol = dalDevices.delete(obj.IDDevice);
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.delete {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return bol;
        }

        public static Boolean delete(string strId)
        {
            Boolean bol = false;
            try
            {
                bol = dalDevices.delete(strId);
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.delete {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

            return bol;
        }

        /// <summary>
        /// Maps one row to an objDevices and is used by every device read method above. It returns
        /// null, after logging, if an expected column is absent or a value can't be converted.
        /// </summary>
        public static objDevices genTuple(DataRow dr)
        {
            objDevices objDev = null;
            try
            {
                // Requires columns IDDevice, Adresse, Nom, Type, BlackListe, IDBrand and fk_Brand.
                // String columns use ToString, so a DBNull there becomes an empty string.
                // BlackListe goes through Convert.ToBoolean: a numeric 0 gives false and any
                // nonzero number gives true, while DBNull throws and makes the whole row come back
                // null.
                objDev = new objDevices(dr["IDDevice"].ToString(), dr["Adresse"].ToString(), dr["Nom"].ToString(), dr["Type"].ToString(), Convert.ToBoolean(dr["BlackListe"]), dr["IDBrand"].ToString(), dr["fk_Brand"].ToString());
            }
            catch (Exception exc)
            {
                Log.ExceptionLoggerWithSmtp.Error("Devices.genTuple {0} - Version {1}", exc.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }


            return objDev;
        }

    }
}
