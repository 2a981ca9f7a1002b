/*
 * Displays and drives a shared bluetooth_wcl object. The constructor subscribes to its four change
 * events, fills the radio, campaign, device and log lists, and copies its settings and the
 * proximity sender's radio state into labels and check boxes. The Start and Stop buttons forward
 * to the object's start and stop methods, and each change event re-runs the matching display
 * method. Every method catches any exception and reports it through ExceptionLoggerWithSmtp,
 * adding the assembly version, so nothing propagates to the caller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DalBalBluetoothAppl.Objet;
using static DalBalBluetoothAppl.Log;

using wcl;

namespace bluetooth
{
    public partial class bluetooth_admin : UserControl
    {
        /// <summary>
        /// Set once in the constructor to the caller's instance. Every display and button method
        /// reads from it, so this control shares that object's state with any other code holding
        /// it.
        /// </summary>
        private readonly bluetooth_wcl bluetooth_wcl;

        public bluetooth_admin(ref bluetooth_wcl b)
        {
            // This must run first because every display step below writes into controls that it
            // creates.
            InitializeComponent();
            try
            {
                this.bluetooth_wcl = b;
                // The handlers are subscribed before the initial fill. If any later step throws,
                // the catch skips the remaining steps, and those labels keep their designer
                // values.
                this.bluetooth_wcl.eventHandler_changeCampagnes += new EventHandler(eventHandler_changeCampagnes);
                this.bluetooth_wcl.eventHandler_changeDevicesDetected += new EventHandler(eventHandler_changeDevicesDetected);
                this.bluetooth_wcl.eventHandler_changeLogs += new EventHandler(eventHandler_changeLogs);
                this.bluetooth_wcl.eventHandler_changeStatusProximity += new EventHandler(eventHandler_changeStatusProximity);
                
                afficheRadios();
                afficheCampagnes();
                afficheDevicesDetected();
                afficheLogs();

                lblDiscoverTimeoutSec.Text = this.bluetooth_wcl.DiscoveryTimeout.ToString() + " sec.";
                lblMaxConnection.Text      = this.bluetooth_wcl.MaxConnection.ToString();
                lblSendDelaySec.Text       = this.bluetooth_wcl.SendDelay.ToString() + " sec.";
                lblSleepIntervalSec.Text   = this.bluetooth_wcl.SleepInterval.ToString() + " sec.";
                lblTimeoutSec.Text         = this.bluetooth_wcl.Timeout.ToString() + " sec.";

                lblPIN.Text = "PIN = " + this.bluetooth_wcl.Pin;
                cbSecure.Checked = this.bluetooth_wcl.Secure;

                // Exactly one of Start and Stop is enabled, chosen by whether the proximity sender
                // is active. The status-change handler repeats these two lines.
                btStart.Enabled = !this.bluetooth_wcl.wclProximitySender.Active;
                btStop.Enabled  = this.bluetooth_wcl.wclProximitySender.Active;

                bool connectable = false;
                // The radio getters return their results through ref parameters, so each local is
                // initialised before the call.
                this.bluetooth_wcl.wclProximitySender.DiscoveryRadio.GetConnectable(ref connectable);
                cbRadioConnectable.Checked = connectable;

                bool discoverable = false;
                this.bluetooth_wcl.wclProximitySender.DiscoveryRadio.GetDiscoverable(ref discoverable);
                cbRadioDetectable.Checked = discoverable;
                
                String nomBluetoothRadio = "";
                this.bluetooth_wcl.wclProximitySender.DiscoveryRadio.GetName(ref nomBluetoothRadio);
                lblBornePiconet.Text = nomBluetoothRadio;
                
            }
            catch (Exception e)
            {
                ExceptionLoggerWithSmtp.Error("bluetooth_admin.constructor {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void btStart_Click(object sender, EventArgs e)
        {
            try
            {
                this.bluetooth_wcl.start();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("bluetooth_admin.btStart_Click {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void btStop_Click(object sender, EventArgs e)
        {
            try
            {
                this.bluetooth_wcl.stop();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("bluetooth_admin.btStop_Click {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }
        
        private void afficheRadios() 
        {
            try
            {
                lbRadios.Items.Clear();
                // The list is cleared and rebuilt, so calling this again does not duplicate
                // entries.
                for (UInt32 i = 0; i < this.bluetooth_wcl.wclBluetoothRadios.Count; i++)
                {
                    // Shows the radio's API value name with every "ba" substring removed; a value
                    // named baX would display as X.
                    lbRadios.Items.Add(this.bluetooth_wcl.wclBluetoothRadios[i].API.ToString().Replace("ba", ""));
                }
            }
            catch (Exception e)
            {
                ExceptionLoggerWithSmtp.Error("bluetooth_admin.afficheRadios {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        /// <summary>
        /// Index in strLogs of the next entry not yet shown. It only grows, so each call to
        /// afficheLogs adds only the entries appended since the previous call.
        /// </summary>
        private int posLog = 0;
        /// <summary>
        /// affiche les nouveaux logs
        /// </summary>
        private void afficheLogs()
        {
            try
            {
                // Each new entry is inserted at the top, so the newest appears first. For example,
                // with posLog 3 and five entries, entry 3 and then entry 4 are inserted, entry 4
                // ends on top, and posLog becomes 5.
                while (posLog < this.bluetooth_wcl.strLogs.Count)
                {
                    lbLogs.Items.Insert(0, this.bluetooth_wcl.strLogs[posLog]);
                    posLog++;
                }
                // Trims from the bottom so at most 100 lines remain. The oldest lines drop off,
                // and because posLog has already moved past them, they are never re-added.
                while (lbLogs.Items.Count > 100)
                {
                    lbLogs.Items.RemoveAt(lbLogs.Items.Count - 1);
                }
            }
            catch (Exception e)
            {
                ExceptionLoggerWithSmtp.Error("bluetooth_admin.afficheLogs {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void afficheCampagnes()
        {
            try
            {
                // The list is rebuilt from campagneEnCours on every call, so it shows only the
                // current campaigns' descriptions.
                lbCampagnes.Items.Clear();
                foreach (objCampagnes campagne in this.bluetooth_wcl.campagneEnCours)
                {
                    lbCampagnes.Items.Add(campagne.Description);
                }
            }
            catch (Exception e)
            {
                ExceptionLoggerWithSmtp.Error("bluetooth_admin.afficheCampagnes {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void afficheDevicesDetected() 
        {
            try
            {
                lbDevices.Items.Clear();
                for (UInt32 i = 0; i < this.bluetooth_wcl.wclDevicesFound.Count; i++)
                {
                    // Each line reads "name - address - class". The name and class text come from
                    // helper methods on the shared object.
                    String nomDevice = this.bluetooth_wcl.getNameDevice(this.bluetooth_wcl.wclDevicesFound[i]);
                    // Every "cod" substring is removed from the class text before it is displayed.
                    String modelDevice = this.bluetooth_wcl.getClassDevice(this.bluetooth_wcl.wclDevicesFound[i]).Replace("cod", "");
                    lbDevices.Items.Add(nomDevice + " - " + this.bluetooth_wcl.wclDevicesFound[i].Address + " - " + modelDevice);
                }
            }
            catch (Exception e)
            {
                ExceptionLoggerWithSmtp.Error("bluetooth_admin.afficheDevicesDetected {0} - Version {1}", e.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void eventHandler_changeStatusProximity(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the Start/Stop enabling from the sender's current Active flag on
                // every status event.
                btStart.Enabled = !this.bluetooth_wcl.wclProximitySender.Active;
                btStop.Enabled = this.bluetooth_wcl.wclProximitySender.Active;
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("bluetooth_admin.eventHandler_changeStatusProximity {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void eventHandler_changeCampagnes(object sender, EventArgs e)
        {
            try
            {
                // afficheCampagnes has its own catch, so this outer handler adds a second safety
                // layer.
                afficheCampagnes();

            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("bluetooth_admin.eventHandler_changeCampagnes {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void eventHandler_changeDevicesDetected(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the whole device list from wclDevicesFound each time the detected set
                // changes.
                afficheDevicesDetected();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("bluetooth_admin.eventHandler_changeDevicesDetected {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }
        private void eventHandler_changeLogs(object sender, EventArgs e)
        {
            try
            {
                // Only entries added since the last call are shown, because posLog persists
                // between calls.
                afficheLogs();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("bluetooth_admin.eventHandler_changeLogs {0} - Version {1}", ex.Message, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }
    }
}
