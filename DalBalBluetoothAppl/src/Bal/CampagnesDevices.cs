/*
 * Business-layer wrappers over Dal.dalCampagnesDevices for records that link a campaign to a
 * device, each with a status, a status date and an attempt count. Every method runs its work
 * inside a try block. On any exception it logs the message and the executing assembly's version
 * through Log.ExceptionLoggerWithSmtp and returns its default: an empty list, null or false.
 * Exceptions therefore never reach callers, and a failure looks the same as an empty result. Rows
 * become objCampagnesDevices through genTuple, which the single-record and list readers share, and
 * insertWithMacAdresse first resolves a MAC address through Devices before inserting.
 */
using System.Collections.Generic;
using DalBalBluetoothAppl.Objet;

namespace DalBalBluetoothAppl.Bal
{
    /// <summary>
    /// All members are static and the class has no instance state, so nothing needs to be created
    /// or set up before calling its methods.
    /// </summary>
    public class CampagnesDevices
    {
        /// <summary>
        /// retour DataSet d'un ensemble enregistrements
        /// </summary>
        public static List<string> getDevicesDisponibles(string strDevDetected)
        {
            // Created before the try so the catch can return it: empty if the query fails, or
            // holding the addresses read so far if a later row fails.
            List<string> data = new List<string>();

            try
            {
                // strDevDetected goes to the data layer unchanged, and nothing here checks its
                // format.
                System.Data.DataSet ds = DalBalBluetoothAppl.Dal.dalCampagnesDevices.getDevicesDisponibles(strDevDetected);

                // Only the first table of the DataSet is read, and each row adds its Adresse
                // column as text. A DBNull address becomes an empty string rather than being
                // skipped.
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    data.Add(dr["Adresse"].ToString());
                }

                return data;
            }
            catch (System.Exception e)
            {
                // The version string records which build raised the error, and the method then
                // returns whatever was collected before the failure.
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.getDevicesDisponibles {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return data;
            }
        }

        /// <summary>
        /// retour DataSet d'un ensemble enregistrements par priorité
        /// </summary>
        public static List<string> getDevicesDisponiblesByPriorite(string strDevDetected, string strPriorite)
        {
            List<string> data = new List<string>();

            try
            {
                // This is the same mapping as getDevicesDisponibles, with strPriorite also passed
                // through to the data layer.
                System.Data.DataSet ds = DalBalBluetoothAppl.Dal.dalCampagnesDevices.getDevicesDisponiblesByPriorite(strDevDetected, strPriorite);

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    data.Add(dr["Adresse"].ToString());
                }

                return data;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.getDevicesDisponiblesByPriorite {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return data;
            }
        }

        /// <summary>
        /// retour objCampagnesDevices d'un ensemble enregistrements
        /// </summary>
        public static objCampagnesDevices getAllCampagnesDevices()
        {
            // Null is returned both when no row comes back and when the query or the mapping
            // fails.
            objCampagnesDevices objCampagnesDevices = null;

            try
            {
                System.Data.DataSet ds = Dal.dalCampagnesDevices.getAllCampagnesDevices();

                // Only the first row is mapped and any other rows are ignored. For example, a
                // result of three rows gives the object built from row 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow dr = ds.Tables[0].Rows[0];

                    // genTuple returns null when a column cannot be converted, so a non-empty
                    // result can still yield null here.
                    objCampagnesDevices = CampagnesDevices.genTuple(dr);
                }

                return objCampagnesDevices;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.getAllCampagnesDevices {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return objCampagnesDevices;
            }
        }

        /// <summary>
        /// retour DataSet d'un seul enregistrement
        /// </summary>
        public static objCampagnesDevices getCampagnesDevicesById(string strIdCampagneDevices)
        {
            objCampagnesDevices objCampagnesDevices = null;

            try
            {
                // The id stays a string all the way to the data layer; nothing is parsed or
                // validated here.
                System.Data.DataSet ds = Dal.dalCampagnesDevices.getCampagnesDevicesById(strIdCampagneDevices);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow dr = ds.Tables[0].Rows[0];

                    objCampagnesDevices = CampagnesDevices.genTuple(dr);
                }

                return objCampagnesDevices;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.getCampagnesDevicesById {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return objCampagnesDevices;
            }
        }
    
        /// <summary>
        /// retour DataSet d'un ensemble enregistrements, parametres IDCampagne
        /// </summary>
        public static List<objCampagnesDevices> getCampagnesDevicesByIdCampagne(string strIDCampagne)
        {
            // Adds one entry per row, in the order the data layer returns them. A row that
            // genTuple cannot convert adds a null entry instead of stopping the loop, because
            // genTuple catches its own exceptions.
            List<objCampagnesDevices> liste = new List<objCampagnesDevices>();

            try
            {
                System.Data.DataSet ds = Dal.dalCampagnesDevices.getCampagnesDevicesByIdCampagne(strIDCampagne);

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    liste.Add(CampagnesDevices.genTuple(dr));
                }

                return liste;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.getCampagnesDevicesByIdCampagne {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return liste;
            }
        }

        /// <summary>
        /// retour DataSet d'un ensemble enregistrements, parametres IDDevice
        /// </summary>
        public static List<objCampagnesDevices> getCampagnesDevicesByIdDevice(string strIDDevice)
        {
            List<objCampagnesDevices> liste = new List<objCampagnesDevices>();

            try
            {
                // This is the same row-to-object loop as getCampagnesDevicesByIdCampagne, filtered
                // by device instead of by campaign.
                System.Data.DataSet ds = Dal.dalCampagnesDevices.getCampagnesDevicesByIdDevice(strIDDevice);

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    liste.Add(CampagnesDevices.genTuple(dr));
                }

                return liste;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.getCampagnesDevicesByIdDevice {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return liste;
            }
        }

        /// <summary>
        /// retour DataSet d'un ensemble enregistrement
        /// </summary>
        public static objCampagnesDevices getCampagnesDevicesByIdDeviceANDIdCampagne(string strIDCampagne, string strIDDevice)
        {
            objCampagnesDevices objCampagnesDevices = null;

            try
            {
                // The data layer receives the device id first and the campaign id second, the
                // reverse of this method's own parameter order.
                System.Data.DataSet ds = Dal.dalCampagnesDevices.getCampagnesDevicesByIdDeviceANDIdCampagne(strIDDevice, strIDCampagne);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow dr = ds.Tables[0].Rows[0];

                    objCampagnesDevices = CampagnesDevices.genTuple(dr);
                }

                return objCampagnesDevices;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.getCampagnesDevicesByIdDeviceANDIdCampagne {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return objCampagnesDevices;
            }
        }

        /// <summary>
        /// retour Objet d'un ensemble enregistrement
        /// </summary>
        public static objCampagnesDevices getCampagnesDevicesByMacDeviceANDIdCampagne(string strIDCampagne, string strMacDevice)
        {
            objCampagnesDevices objCampagnesDevices = null;

            try
            {
                // Here too the order is reversed: the MAC address goes first and the campaign id
                // second.
                System.Data.DataSet ds = Dal.dalCampagnesDevices.getCampagnesDevicesByMacDeviceANDIdCampagne(strMacDevice, strIDCampagne);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow dr = ds.Tables[0].Rows[0];

                    objCampagnesDevices = CampagnesDevices.genTuple(dr);
                }

                return objCampagnesDevices;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.getCampagnesDevicesByMacDeviceANDIdCampagne {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return objCampagnesDevices;
            }
        }

        /// <summary>
        /// insert
        /// </summary>
        public static bool insert(string strIDCampagne, string strIDDevice)
        {
            // Stays false if the data-layer call throws; otherwise it holds that call's own
            // result.
            bool bOK = false;

            try
            {
                bOK = DalBalBluetoothAppl.Dal.dalCampagnesDevices.insert(strIDCampagne, strIDDevice);

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.insert {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// insert
        /// </summary>
        public static bool insertWithMacAdresse(string strIDCampagne, string strMacAdresse)
        {
            bool bOK = false;

            try
            {
                // Resolves the MAC address to a device record. When no device matches, nothing is
                // inserted and false is returned without logging.
                objDevices dev = Devices.getDeviceByAdresse(strMacAdresse);

                if (dev != null)
                {
                    // The link is stored using the device's IDDevice rather than the address, so
                    // the same data-layer insert is used as in insert(strIDCampagne, strIDDevice).
                    bOK = DalBalBluetoothAppl.Dal.dalCampagnesDevices.insert(strIDCampagne, dev.IDDevice);
                }

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.insertWithMacAdresse {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// update
        /// </summary>
        public static bool update(objCampagnesDevices obj)
        {
            bool bOK = false;

            try
            {
                // A null obj throws here, and the exception is caught and logged, giving false.
                // DateStatus is not passed, so only the listed fields reach the data layer.
                bOK = Dal.dalCampagnesDevices.update(obj.IDCampagneDevice, obj.IDCampagne, obj.IDDevice, obj.Status, obj.NbTentatives);

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.update {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// update
        /// </summary>
        public static bool update(string strId, string strIDCampagne, string strIDDevice, string strStatus, string strNbTentatives)
        {
            bool bOK = false;

            try
            {
                // This is the same update for callers that hold raw strings. NbTentatives is
                // passed as text, so no numeric check happens here.
                bOK = Dal.dalCampagnesDevices.update(strId, strIDCampagne, strIDDevice, strStatus, strNbTentatives);

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.update {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// delete
        /// </summary>
        public static bool delete(objCampagnesDevices obj)
        {
            bool bOK = false;

            try
            {
                // Only obj.IDCampagneDevice is used, and the other fields of obj are ignored.
                bOK = Dal.dalCampagnesDevices.delete(obj.IDCampagneDevice);

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.delete {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// deleteAll
        /// </summary>
        public static bool deleteAll()
        {
            bool bOK = false;

            try
            {
                // Takes no argument; which rows are removed is decided by the data layer.
                bOK = Dal.dalCampagnesDevices.deleteAll();

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.deleteAll {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// delete
        /// </summary>
        public static bool delete(string strIDCampagneDevice)
        {
            bool bOK = false;

            try
            {
                // This is the same call as delete(obj), for callers that hold only the id.
                bOK = Dal.dalCampagnesDevices.delete(strIDCampagneDevice);

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.delete {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// delete
        /// </summary>
        public static bool deleteByIdCampagne(objCampagnesDevices obj)
        {
            bool bOK = false;

            try
            {
                // Only obj.IDCampagne reaches the data layer; the object's own IDCampagneDevice is
                // not used.
                bOK = Dal.dalCampagnesDevices.deleteByIdCampagne(obj.IDCampagne);

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.deleteByIdCampagne {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// delete
        /// </summary>
        public static bool deleteByIdCampagne(string strIDCampagne)
        {
            bool bOK = false;

            try
            {
                bOK = Dal.dalCampagnesDevices.deleteByIdCampagne(strIDCampagne);

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.deleteByIdCampagne {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// delete
        /// </summary>
        public static bool deleteByIdCampagneDevice(string strIDCampagneDevice)
        {
            bool bOK = false;

            try
            {
                // This calls a separate data-layer method from delete(string), even though both
                // take an IDCampagneDevice.
                bOK = Dal.dalCampagnesDevices.deleteByIdCampagneDevice(strIDCampagneDevice);

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.deleteByIdCampagneDevice {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// delete
        /// </summary>
        public static bool deleteByIdDevice(string strIDDevice)
        {
            bool bOK = false;

            try
            {
                bOK = Dal.dalCampagnesDevices.deleteByIdDevice(strIDDevice);

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.deleteByIdDevice {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// deleteAllEchec
        /// </summary>
        public static bool deleteAllEchec()
        {
            bool bOK = false;

            try
            {
                // Takes no argument; which rows count as failed is decided by the data layer.
                bOK = Dal.dalCampagnesDevices.deleteAllEchec();

                return bOK;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.deleteAllEchec {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return bOK;
            }
        }

        /// <summary>
        /// Maps one row to objCampagnesDevices. The row must carry IDCampagneDevice, IDCampagne,
        /// IDDevice, DateStatus, Status, NbTentatives, fk_Adresse, fk_Nom, fk_Description and
        /// fk_Type. A missing column, or a DateStatus that Convert.ToDateTime rejects such as
        /// DBNull, throws; the error is logged and null is returned rather than a partly filled
        /// object.
        /// </summary>
        public static objCampagnesDevices genTuple(System.Data.DataRow dr)
        {
            objCampagnesDevices objCampagnesDevices = null;

            try
            {
                // The text columns use ToString, so a DBNull there becomes an empty string. Only
                // DateStatus is converted to a typed value.
                objCampagnesDevices = new objCampagnesDevices(dr["IDCampagneDevice"].ToString(), dr["IDCampagne"].ToString(), dr["IDDevice"].ToString(), System.Convert.ToDateTime(dr["DateStatus"]), dr["Status"].ToString(),
                                                dr["NbTentatives"].ToString(), dr["fk_Adresse"].ToString(), dr["fk_Nom"].ToString(), dr["fk_Description"].ToString(), dr["fk_Type"].ToString());

                return objCampagnesDevices;
            }
            catch (System.Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("CampagnesDevices.genTuple {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                return objCampagnesDevices;
            }
        }

        #region Statics

        /// <summary>
        /// Status labels shared by callers. These are plain public static fields, so any code that
        /// assigns one changes the value seen by every later reader.
        /// </summary>
        public static string returnEchec = "Failed";
        public static string returnAccepte = "Accepted";
        public static string returnEnvoye = "Sent";
        public static string returnRefuse = "Denied";
        public static string returnTentatives = "Attempt";

        #endregion
    }
}
