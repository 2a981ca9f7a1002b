/*
 * Wraps the wcl Bluetooth components in a form object that pushes campaign files to nearby devices
 * and records each delivery in the database. The constructor builds the components and subscribes
 * the handlers. init loads the API. init_radio lists the radios, loads the active campaigns and
 * wires the first radio into the proximity sender and the authenticator. start opens the
 * authenticator and starts the sender. During a run, sender events drive the work: devices found
 * are stored in the database, each device is accepted or refused, and the files still due are
 * chosen for it. Completion events then update the per-device campaign status. The handlers share
 * campagneEnCours, objectPath and pin, log through strLogs, and raise the public events so a
 * listener can refresh.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Reflection;
using DalBalBluetoothAppl;
using DalBalBluetoothAppl.Objet;
using DalBalBluetoothAppl.Bal;
using static DalBalBluetoothAppl.Log;
using Bal = DalBalBluetoothAppl.Bal;

namespace bluetooth
{
	public class bluetooth_wcl : System.Windows.Forms.Form
	{
		#region Variables

		public wcl.wclAPI wclAPI;
		public wcl.wclBluetoothRadio wclBluetoothRadio;
		public wcl.wclBluetoothRadios wclBluetoothRadios;
		public wcl.wclAuthenticator wclAuthenticator;
		public wcl.wclBluetoothDiscovery wclBluetoothDiscovery;
		public wcl.wclProximitySender wclProximitySender;
		/// <summary>
		/// Replaced as a whole by loadCampagne. The accept, get-files and completion handlers read
		/// it to decide what each device receives.
		/// </summary>
		public List<objCampagnes> campagneEnCours = new List<objCampagnes>();
		/// <summary>
		/// Filled only by logActivites, which raises eventHandler_changeLogs after each addition.
		/// </summary>
		public List<string> strLogs = new List<string>();
		/// <summary>
		/// Reset to an empty collection when discovery starts, then replaced by the collection of
		/// the latest OnDevicesFound batch.
		/// </summary>
		public wcl.wclBluetoothDevices wclDevicesFound = new wcl.wclBluetoothDevices();

		/// <summary>
		/// Joined to campagne.Objet with no separator added, so it must end with one. For example,
		/// "C:\\obj\\" + "a.jpg" gives "C:\\obj\\a.jpg". OnFileSendComplete compares the reported
		/// file name against this exact concatenation.
		/// </summary>
		private string objectPath;
		/// <summary>
		/// Given to the authenticator on every PIN request.
		/// </summary>
		private string pin;

		/// <summary>
		/// Refreshed from the first radio in wclAPI_OnChanged together with boolDiscoverable. Both
		/// are false when there is no radio.
		/// </summary>
		public bool boolConnectable;
		public bool boolDiscoverable;
		
		/// <summary>
		/// Source of the localized log texts looked up by key in the handlers below.
		/// </summary>
		private readonly System.Resources.ResourceManager resmgr = new System.Resources.ResourceManager("bluetooth.global", System.Reflection.Assembly.GetExecutingAssembly());

		#endregion Variables

		#region Constructeurs

		/// <summary>
		/// Each exception is logged and swallowed, so components created after a failing line stay
		/// null. This is why stop checks each one for null.
		/// </summary>
		public bluetooth_wcl()
		{
			try
			{
				this.wclAPI = new wcl.wclAPI();
				this.wclAPI.AfterLoad += new EventHandler(this.wclAPI_AfterLoad);
				this.wclAPI.OnChanged += new EventHandler(this.wclAPI_OnChanged);
				this.wclAuthenticator = new wcl.wclAuthenticator();
				this.wclBluetoothDiscovery = new wcl.wclBluetoothDiscovery();
				this.wclProximitySender = new wcl.wclProximitySender();
				this.wclBluetoothRadios = new wcl.wclBluetoothRadios();
				this.wclProximitySender.OnAcceptDevice += new wcl.wclAcceptDeviceEventHandler(this.wclProximitySender_OnAcceptDevice);
				this.wclProximitySender.OnDiscoveryStarted += new EventHandler(this.wclProximitySender_OnDiscoveryStarted);
				this.wclProximitySender.OnFileSendComplete += new wcl.wclFileSendCompleteEventHandler(this.wclProximitySender_OnFileSendComplete);
				this.wclProximitySender.OnFileSendStarted += new wcl.wclFileSendStartedEventHandler(this.wclProximitySender_OnFileSendStarted);
				this.wclProximitySender.OnDiscoveryComplete += new EventHandler(this.wclProximitySender_OnDiscoveryComplete);
				this.wclProximitySender.OnSendComplete += new wcl.wclSendCompleteEventHandler(this.wclProximitySender_OnSendComplete);
				this.wclProximitySender.OnGetFiles += new wcl.wclGetFilesEventHandler(this.wclProximitySender_OnGetFiles);
				this.wclProximitySender.OnDevicesFound += new wcl.wclDevicesFoundEventHandler(this.wclProximitySender_OnDevicesFound);
				this.wclProximitySender.OnStopped += new EventHandler(this.wclProximitySender_OnStopped);
				this.wclProximitySender.OnSendStarted += new wcl.wclSendStartedEventHandler(this.wclProximitySender_OnSendStarted);
				this.wclProximitySender.OnStarted += new EventHandler(this.wclProximitySender_OnStarted);
				this.wclAuthenticator.OnPINRequest += new wcl.wclPINRequestEventHandler(this.wclAuthenticator_OnPINRequest);
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.constructor {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		#endregion Constructeurs

		#region Methodes

		/// <summary>
		/// Loads the API. Success reaches wclAPI_AfterLoad, which logs and raises
		/// eventHandler_loadAPI.
		/// </summary>
		public void init()
		{
			try
			{
				wclAPI.Load();
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.init {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		public void init_radio()
		{
			try
			{
				this.wclBluetoothRadios = new wcl.wclBluetoothRadios();
				// Fills the freshly created collection with the radios present.
				this.wclBluetoothDiscovery.EnumRadios(wclBluetoothRadios);
				// Campaigns are loaded even when no radio is found.
				loadCampagne();
				// With no radio, the sender radios stay unset and start does nothing.
				if (this.wclBluetoothRadios.Count > 0)
				{
					// Only the first enumerated radio is used. A new radio object takes its API
					// value and is then shared by discovery, sending and authentication.
					this.wclBluetoothRadio = new wcl.wclBluetoothRadio() { API = wclBluetoothRadios[0].API };
					this.wclProximitySender.DiscoveryRadio = wclBluetoothRadio;
					this.wclProximitySender.SendRadio = wclBluetoothRadio;
					this.wclAuthenticator.Radio = wclBluetoothRadio;
				}	
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.init_radio {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		public void start()
		{
			try
			{
				// Both radios are set only by init_radio, so start has no effect until a radio has
				// been found.
				if (this.wclProximitySender.DiscoveryRadio != null && this.wclProximitySender.SendRadio != null)
				{
					// Opened before the sender starts, so PIN requests raised while sending reach
					// wclAuthenticator_OnPINRequest.
					this.wclAuthenticator.Open();
					// A true result is treated as a failed start, and the authenticator is closed
					// again.
					if (wcl.wclErrors.wclShowError(this.wclProximitySender.Start()))
					{
						this.wclAuthenticator.Close();
					}
				}
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.start {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// The null and Active checks let this run before start, after a partial construction, or
		/// twice in a row.
		/// </summary>
		public void stop()
		{
			try
			{
				if (this.wclProximitySender != null)
				{
					if (this.wclProximitySender.Active)
					{
						this.wclProximitySender.Stop();
					}
				}
				if (this.wclAuthenticator != null)
				{
					if (this.wclAuthenticator.Active)
					{
						this.wclAuthenticator.Close();
					}
				}
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.stop {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Upserts the device keyed by its normalized address. A new device is inserted with its
		/// name, class and a false flag. An existing row gets its name and type refreshed, which
		/// may be empty strings when the radio lookups fail.
		/// </summary>
		private void deviceDansBD(wcl.wclBluetoothDevice bt_device)
		{
			try
			{
				objDevices objProx = Bal.Devices.getDeviceByAdresse(getAdresseMac(bt_device.Address));
				if (objProx == null)
				{
					string nom = getNameDevice(bt_device);
					string type = getClassDevice(bt_device);
					Bal.Devices.insert(getAdresseMac(bt_device.Address), nom, type, false);
				}
				else
				{
					objProx.Nom = getNameDevice(bt_device);
					objProx.Type = getClassDevice(bt_device);
					Bal.Devices.update(objProx);
				}
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.deviceDansBD {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Returns true at the first campaign that is due. The per-campaign check may insert
		/// tracking rows, so only campaigns up to that first match get a row here. An empty
		/// campaign list or an exception gives false.
		/// </summary>
		private bool deviceDoitRecevoirUneCampagne(wcl.wclBluetoothDevice bt_device)
		{
			try
			{
				foreach (objCampagnes lstCampagne in campagneEnCours)
				{
					if (deviceDoitRecevoirUneCampagneSpecifique(bt_device, lstCampagne))
					{
						return true;
					}
				}
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.deviceDoitRecevoirUneCampagne {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
			return false;
		}

		private bool deviceDoitRecevoirUneCampagneSpecifique(wcl.wclBluetoothDevice bt_device, objCampagnes campagne)
		{
			try
			{
				// A campaign whose file is missing is logged and skipped for every device until
				// the file appears.
				if (!File.Exists(this.objectPath + campagne.Objet))
				{
					logActivites(resmgr.GetString("bluetooth_wcl_21") + " (" + campagne.Objet + ")");
					return false;
				}

				objCampagnesDevices CampagnesDevices = Bal.CampagnesDevices.getCampagnesDevicesByMacDeviceANDIdCampagne(campagne.IDCampagne, getAdresseMac(bt_device.Address));
				// First contact creates the campaign-device row, then reads it back so its status
				// can be tested. If the read-back is null, reading Status throws and the catch
				// returns false.
				if (CampagnesDevices == null)
				{
					Bal.CampagnesDevices.insertWithMacAdresse(campagne.IDCampagne, getAdresseMac(bt_device.Address));
					CampagnesDevices = Bal.CampagnesDevices.getCampagnesDevicesByMacDeviceANDIdCampagne(campagne.IDCampagne, getAdresseMac(bt_device.Address));
				}

				// Delivered, refused and failed rows are final. Any other status, including the
				// retry status set in OnSendComplete, keeps the device eligible.
				if (CampagnesDevices.Status != Bal.CampagnesDevices.returnEchec
					&& CampagnesDevices.Status != Bal.CampagnesDevices.returnEnvoye
					&& CampagnesDevices.Status != Bal.CampagnesDevices.returnRefuse)
				{
					return true;
				}
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.deviceDoitRecevoirUneCampagneSpecifique {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
			return false;
		}

		/// <summary>
		/// Returns the name reported through the discovery radio, or an empty string when the
		/// lookup fails or throws.
		/// </summary>
		public string getNameDevice(wcl.wclBluetoothDevice Device)
		{
			try
			{
				string DName = "";
				int Res = Device.GetName(wclProximitySender.DiscoveryRadio, ref DName);
				if (Res == wcl.wclErrors.WCL_E_SUCCESS)
				{
					return DName;
				}
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.getNameDevice {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
			return "";
		}

		/// <summary>
		/// Reads the class-of-device value and returns its decoded form as text, or an empty string
		/// on failure.
		/// </summary>
		public string getClassDevice(wcl.wclBluetoothDevice Device)
		{
			try
			{
				uint Value = 0;
				int Res = Device.GetClassOfDevice(wclProximitySender.DiscoveryRadio, ref Value);
				if (Res == wcl.wclErrors.WCL_E_SUCCESS)
				{
					return Device.DecodeCOD(Value).ToString();
				}
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.getClassDevice {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
			return "";
		}

		/// <summary>
		/// Removes parentheses and colons, so "(00:11:22:33:44:55)" becomes "001122334455". An
		/// empty input makes Substring throw, and the catch returns the empty string. A null input
		/// makes Replace throw, and null is returned.
		/// </summary>
		private static string getAdresseMac(string strMacAdresse)
		{
			try
			{
				strMacAdresse = strMacAdresse.Replace("(", "");
				strMacAdresse = strMacAdresse.Replace(":", "");
				strMacAdresse = strMacAdresse.Replace(")", "");
				if (strMacAdresse.Substring(0, 1) == "(" && strMacAdresse.Substring(strMacAdresse.Length - 1, 1) == ")")
				{
					return strMacAdresse.Substring(1, strMacAdresse.Length - 2);
				}
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.getAdresseMac {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
			return strMacAdresse;
		}

		/// <summary>
		/// Stores the message, then tells listeners the log list changed.
		/// </summary>
		private void logActivites(string strMessage)
		{
			try
			{
				this.strLogs.Add(strMessage);
				if (this.eventHandler_changeLogs != null) { this.eventHandler_changeLogs(this, EventArgs.Empty); }
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.logActivites {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		private void loadCampagne()
		{
			try
			{
				// If this throws, the previous campaign list is kept and no change event is
				// raised.
				this.campagneEnCours = Bal.Campagnes.GetCampagnesActives();
				if (this.eventHandler_changeCampagnes != null) { this.eventHandler_changeCampagnes(this, EventArgs.Empty); }
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.loadCampagne {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		#endregion Methodes

		#region Propriétés

		/// <summary>
		/// Convert.ToByte throws OverflowException for values outside 0 to 255, such as 300. Like
		/// the setters below, this one catches nothing, so the caller gets the exception.
		/// </summary>
		public int MaxConnection { get { return this.wclProximitySender.MaxConnections; } set { this.wclProximitySender.MaxConnections = Convert.ToByte(value); } }
		public int SendDelay { get { return this.wclProximitySender.SendDelay; } set { this.wclProximitySender.SendDelay = Convert.ToByte(value); } }
		public int SleepInterval { get { return this.wclProximitySender.SleepInterval; } set { this.wclProximitySender.SleepInterval = Convert.ToByte(value); } }
		public int Timeout { get { return this.wclProximitySender.Timeout; } set { this.wclProximitySender.Timeout = Convert.ToByte(value); } }
		public int DiscoveryTimeout { get { return this.wclProximitySender.DiscoverTimeout; } set { this.wclProximitySender.DiscoverTimeout = Convert.ToByte(value); } }
		/// <summary>
		/// Passed straight to the proximity sender.
		/// </summary>
		public bool Secure { get { return this.wclProximitySender.Secure; } set { this.wclProximitySender.Secure = value; } }
		/// <summary>
		/// Plain storage; the authenticator reads the backing field on each PIN request.
		/// </summary>
		public string Pin { get { return this.pin; } set { this.pin = value; } }

		#endregion
		
		#region Methodes publiques

		/// <summary>
		/// Expected before sending starts, because every file path and the completion matching
		/// depend on it.
		/// </summary>
		public void setObjectPath(string value)
		{
			objectPath = value;
		}

		#endregion Methodes publiques

		#region Eventhandler

		// Event changement dans la BD
		public event EventHandler eventHandler_changeLogs;
		public event EventHandler eventHandler_changeCampagnes;

		// Event qui vienne de wcl
		public event EventHandler eventHandler_changeAPI;
		public event EventHandler eventHandler_loadAPI;

		// Event de Discovery
		public event EventHandler eventHandler_changeDevicesDetected;

		// Event d'activities
		public event EventHandler eventHandler_changeStatusProximity;

		#endregion

		#region Events

		/// <summary>
		/// Runs after wclAPI.Load succeeds. It logs and notifies listeners with this object as
		/// sender.
		/// </summary>
		private void wclAPI_AfterLoad(object sender, EventArgs e)
		{
			try
			{
				logActivites(resmgr.GetString("bluetooth_wcl_1"));
				if (this.eventHandler_loadAPI != null) { this.eventHandler_loadAPI(this, EventArgs.Empty); }
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclAPI_AfterLoad {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Reads the state of the first radio in wclBluetoothRadios. Before init_radio, that is the
		/// empty collection built by the constructor. Each flag is reset to false first, so a
		/// failed query leaves it false.
		/// </summary>
		private void wclAPI_OnChanged(object sender, EventArgs e)
		{
			try
			{
				logActivites(resmgr.GetString("bluetooth_wcl_2"));

				if (wclBluetoothRadios.Count > 0)
				{
					boolDiscoverable = false;
					wclBluetoothRadios[0].GetDiscoverable(ref boolDiscoverable);

					boolConnectable = false;
					wclBluetoothRadios[0].GetConnectable(ref boolConnectable);
				}
				else
				{
					boolDiscoverable = boolConnectable = false;
				}

				// Forwards the wcl sender object itself, unlike the other events here, which pass
				// this object.
				if (this.eventHandler_changeAPI != null) { this.eventHandler_changeAPI(sender, EventArgs.Empty); }
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclAPI_OnChanged {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		private void wclAuthenticator_OnPINRequest(object sender, wcl.wclPINRequestEventArgs e)
		{
			try
			{
				// Every request gets the same configured pin, which is null if Pin was never set.
				e.PIN = this.pin;
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclAuthenticator_OnPINRequest {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Accepts the device when any campaign is still due for it. The files themselves are
		/// chosen later in OnGetFiles.
		/// </summary>
		private void wclProximitySender_OnAcceptDevice(object sender, wcl.wclAcceptDeviceEventArgs e)
		{
			try
			{
				e.Accept = deviceDoitRecevoirUneCampagne(e.Device);
				if (e.Accept)
					{ logActivites(resmgr.GetString("bluetooth_wcl_4") + " " + e.Device.Address); }
				else
					{ logActivites(resmgr.GetString("bluetooth_wcl_5") + " " + e.Device.Address); }
			}
			catch (Exception exp)
			{
				ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclProximitySender_OnAcceptDevice {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
				// When the check throws, the device is accepted anyway.
				e.Accept = true;
			}
		}

		private void wclProximitySender_OnDiscoveryComplete(object sender, EventArgs e)
		{
			try
			{
				logActivites(resmgr.GetString("bluetooth_wcl_6"));
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclProximitySender_OnDiscoveryComplete {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Reloads the active campaigns at the start of each discovery cycle, so campaign changes
		/// apply without a restart. It also clears the previous list of found devices.
		/// </summary>
		private void wclProximitySender_OnDiscoveryStarted(object sender, EventArgs e)
		{
			try
			{
				logActivites(resmgr.GetString("bluetooth_wcl_7"));
				loadCampagne();
				this.wclDevicesFound = new wcl.wclBluetoothDevices();
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclProximitySender_OnDiscoveryStarted {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Handles only successful transfers; failures are counted in OnSendComplete.
		/// </summary>
		private void wclProximitySender_OnFileSendComplete(object sender, wcl.wclFileSendCompleteEventArgs e)
		{
			try
			{
				if (e.Error == wcl.wclErrors.WCL_E_SUCCESS)
				{
					FileInfo file = new FileInfo(e.FileName);
					logActivites(resmgr.GetString("bluetooth_wcl_9") + " (" + e.Device.Address + " - " + file.Name + ")");
					foreach (var item in campagneEnCours)
					{
						// The campaign is found by exact full-path match. Only the first match is
						// marked delivered, and nothing changes when the device has no tracking
						// row.
						if (this.objectPath + item.Objet == e.FileName)
						{
							objCampagnesDevices objCamp = Bal.CampagnesDevices.getCampagnesDevicesByMacDeviceANDIdCampagne(item.IDCampagne, getAdresseMac(e.Device.Address));
							if (objCamp == null) { break; }

							objCamp.Status = Bal.CampagnesDevices.returnEnvoye;
							Bal.CampagnesDevices.update(objCamp);
							break;
						}
					}
				}
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclProximitySender_OnFileSendComplete {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Logs the device address and the bare file name.
		/// </summary>
		private void wclProximitySender_OnFileSendStarted(object sender, wcl.wclFileSendStartedEventArgs e)
		{
			try
			{
				FileInfo file = new FileInfo(e.FileName);
				logActivites(resmgr.GetString("bluetooth_wcl_10") + " (" + e.Device.Address + " - " + file.Name + ")");
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclProximitySender_OnFileSendStarted {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Adds one path per campaign still due, so a device can get several files in one session.
		/// An empty list is left empty when nothing is due.
		/// </summary>
		private void wclProximitySender_OnGetFiles(object sender, wcl.wclGetFilesEventArgs e)
		{
			try
			{
				foreach (objCampagnes item in campagneEnCours)
				{
					if (deviceDoitRecevoirUneCampagneSpecifique(e.Device, item))
					{
						e.Files.Add(this.objectPath + item.Objet);
					}
				}
			}
			catch(Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclProximitySender_OnGetFiles {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
			}
		}

		/// <summary>
		/// On a failed send, each campaign still due for the device is set to the retry status and
		/// its attempt count goes up by one. For example, "2" becomes "3", and a null count becomes
		/// "1". Campaigns already marked delivered are no longer due, so they are not counted.
		/// </summary>
		private void wclProximitySender_OnSendComplete(object sender, wcl.wclSendCompleteEventArgs e)
		{
			try
			{
				if (e.Error != wcl.wclErrors.WCL_E_SUCCESS)
				{
					foreach (objCampagnes objCamp in campagneEnCours)
					{
						if (deviceDoitRecevoirUneCampagneSpecifique(e.Device, objCamp))
						{
							objCampagnesDevices CampDevices = Bal.CampagnesDevices.getCampagnesDevicesByMacDeviceANDIdCampagne(objCamp.IDCampagne, getAdresseMac(e.Device.Address));

							if (CampDevices != null)
							{
								CampDevices.Status = Bal.CampagnesDevices.returnTentatives;
								// The count is held as text, so it is parsed, incremented and
								// formatted back.
								CampDevices.NbTentatives = (Convert.ToInt32(CampDevices.NbTentatives) + 1).ToString();
								Bal.CampagnesDevices.update(CampDevices);
							}
						}
					}
				}
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclProximitySender_OnSendComplete {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Logs the address of the device receiving the send.
		/// </summary>
		private void wclProximitySender_OnSendStarted(object sender, wcl.wclSendStartedEventArgs e)
		{
			try
			{
				logActivites(resmgr.GetString("bluetooth_wcl_13") + " " + e.Device.Address);
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.OnSendStarted {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Logs and notifies listeners that the sender is now running.
		/// </summary>
		private void wclProximitySender_OnStarted(object sender, EventArgs e)
		{
			try
			{
				logActivites(resmgr.GetString("bluetooth_wcl_15"));
				if (this.eventHandler_changeStatusProximity != null) { this.eventHandler_changeStatusProximity(this, EventArgs.Empty); }
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclProximitySender_OnStarted {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Logs and notifies listeners that the sender has stopped.
		/// </summary>
		private void wclProximitySender_OnStopped(object sender, EventArgs e)
		{
			try
			{
				logActivites(resmgr.GetString("bluetooth_wcl_18"));
				if (this.eventHandler_changeStatusProximity != null) { this.eventHandler_changeStatusProximity(this, EventArgs.Empty); }
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclProximitySender_OnStopped {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		/// <summary>
		/// Stores each device in the database and logs it; the device name is queried twice per
		/// device. The batch then replaces wclDevicesFound, and listeners are notified.
		/// </summary>
		private void wclProximitySender_OnDevicesFound(object sender, wcl.wclDevicesFoundEventArgs e)
		{
			try
			{
				for (int i = 0; i < e.Devices.Count; ++i)
				{
					deviceDansBD(e.Devices[(uint)i]);
					logActivites(resmgr.GetString("bluetooth_wcl_20") + " (" + e.Devices[(uint)i].Address + " - " + getNameDevice(e.Devices[(uint)i]) + ")");
				}
				this.wclDevicesFound = e.Devices;
				if (this.eventHandler_changeDevicesDetected != null) { this.eventHandler_changeDevicesDetected(this, EventArgs.Empty); }
			}
			catch (Exception exp) { ExceptionLoggerWithSmtp.Error("bluetooth_wcl.wclProximitySender_OnDevicesFound {0} - Version {1}", exp.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
		}

		#endregion Events Wcl
	}
}
