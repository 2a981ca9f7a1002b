/*
 * Data holder linking a campaign and a device, carrying Date, Status, NbTentatives and four fk_
 * fields with the device's address, name, description and type. Every string property setter
 * passes its value through manipSQL.returnFormatSql before storing it, while Date is stored
 * unchanged.
 */
using System;

namespace DalBalBluetoothAppl.Objet {
    public class objCampagnesDevices {

        /// <summary>
        /// Leaves every string property null and Date at DateTime.MinValue until properties are
        /// set.
        /// </summary>
        public objCampagnesDevices() { }

        /// <summary>
        /// Exceptions raised while assigning are logged and swallowed, so a constructed object may
        /// be only partly filled.
        /// </summary>
        public objCampagnesDevices(string strIDCampagneDevice, string strIDCampagne, string strIDDevice, DateTime dtDate, string strStatus, string strNbTentatives,string strFkAdresse,string strFkNom,string strFkDescription,string strFkType) {
            try {
                this.IDCampagneDevice = strIDCampagneDevice;
                this.IDCampagne = strIDCampagne;
                this.IDDevice = strIDDevice;
                this.Date = dtDate;
                this.Status = strStatus;
                this.nbTentatives = strNbTentatives;
                this.fk_adresse = strFkAdresse;
                this.fk_nom = strFkNom;
                this.fk_description = strFkDescription;
                this.fk_type = strFkType;
            }
            catch (Exception ex) {
                Log.ExceptionLoggerWithSmtp.Error("objCampagnesDevices {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }

        }

        /// <summary>
        /// Its setter, like the other string setters, stores whatever manipSQL.returnFormatSql
        /// returns for the value, not the value itself.
        /// </summary>
        private String idCampagneDevice;
        public String IDCampagneDevice {
            get { return this.idCampagneDevice; }
            set { this.idCampagneDevice = manipSQL.returnFormatSql(value); }
        }

        private String idCampagne=null;
        public String IDCampagne {
            get { return this.idCampagne; }
            set { this.idCampagne = manipSQL.returnFormatSql(value); }
        }

        private String idDevice=null;
        public String IDDevice {
            get { return this.idDevice; }
            set { this.idDevice = manipSQL.returnFormatSql(value); }
        }

        /// <summary>
        /// DateTime is a value type, so the unset state is DateTime.MinValue rather than null;
        /// callers must compare with MinValue to detect it.
        /// </summary>
        private DateTime date = DateTime.MinValue;
        public DateTime Date {
            get { return this.date; }
            set { this.date = value; }
        }

        private String status=null;
        public String Status {
            get { return this.status; }
            set { this.status = manipSQL.returnFormatSql(value); }
        }

        private String nbTentatives = null;
        public String NbTentatives {
            get { return this.nbTentatives; }
            set { this.nbTentatives = manipSQL.returnFormatSql(value); }
        }

        private String fk_nom = null;
        public String Fk_nom {
            get { return this.fk_nom; }
            set { this.fk_nom = manipSQL.returnFormatSql(value); }
        }

        private String fk_adresse = null;
        public String Fk_adresse {
            get { return this.fk_adresse; }
            set { this.fk_adresse = manipSQL.returnFormatSql(value); }
        }

        private String fk_type = null;
        public String Fk_type {
            get { return this.fk_type; }
            set { this.fk_type = manipSQL.returnFormatSql(value); }
        }

        private String fk_description = null;
        public String Fk_description {
            get { return this.fk_description; }
            set { this.fk_description = manipSQL.returnFormatSql(value); }
        }


    }
}
