/*
 * Shows the log lines held in a shared bluetooth_wcl object in a list box, newest first, and lets
 * the user clear them. The constructor subscribes to that object's eventHandler_changeLogs event
 * and then prints what is already there. Each later event prints only the entries added since the
 * last print, tracked by posLog. Errors are caught in each method and sent to
 * Log.ExceptionLoggerWithSmtp with the assembly version.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using DalBalBluetoothAppl;

namespace bluetooth
{
    public partial class bluetooth_logs : UserControl
    {
        readonly bluetooth_wcl bluetooth_wcl;
        /// <summary>
        /// Index in strLogs of the first entry not yet shown; it only grows until the clear button
        /// resets it to 0.
        /// </summary>
        int posLog;
        public bluetooth_logs(ref bluetooth_wcl b)
        {
            try
            {
                InitializeComponent();

                this.bluetooth_wcl = b;
                this.bluetooth_wcl.eventHandler_changeLogs += new EventHandler(eventHandler_changeLogs);
                printLogs();
            }
            catch (Exception Ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("bluetooth_logs.bluetooth_logs {0} - Version {1}", Ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void printLogs()
        {
            try
            {
                while (posLog < bluetooth_wcl.strLogs.Count)
                {
                    // Inserting at 0 keeps the newest entry on top: with strLogs ["a","b"], the
                    // box shows b then a.
                    lbLogs.Items.Insert(0, bluetooth_wcl.strLogs[posLog]);
                    posLog++;
                }
            }
            catch (Exception Ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("bluetooth_logs.printLogs {0} - Version {1}", Ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void eventHandler_changeLogs(object sender, EventArgs e)
        {
            try
            {
                printLogs();
            }
            catch (Exception Ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("bluetooth_logs.eventHandler_changeLogs {0} - Version {1}", Ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }

        private void btViderLogs_Click(object sender, EventArgs e)
        {
            try
            {
                // posLog must return to 0 along with clearing strLogs, or entries added later
                // below the old count would be skipped.
                posLog = 0;
                bluetooth_wcl.strLogs.Clear();
                lbLogs.Items.Clear();
                printLogs();
                
            }
            catch (Exception Ex)
            {
                Log.ExceptionLoggerWithSmtp.Error("bluetooth_logs.btViderLogs_Click {0} - Version {1}", Ex.Message, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
        }
    }
}
