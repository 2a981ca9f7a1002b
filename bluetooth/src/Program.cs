/*
 * Entry point that gates startup on a protector module, prepares the data folders and settings,
 * checks protection and licensing, then runs the main form. The protector must load first; if it
 * fails, the program stops with a message. Next the objets, logs and bd folders are created under
 * the startup path, and the ini file and database are initialised. Protection and trial checks
 * come last, and failing either shows a message and ends the program. Any exception along this
 * path is logged.
 */
using NetStubs;
using System;
using System.Windows.Forms;
using System.IO;
using static DalBalBluetoothAppl.Log;


namespace bluetooth
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {           
             try
             {
                 // A failed Init returns before visual styles, folders or settings are touched.
                 if (IntelliProtector.Init() == false)
                 {
                     MessageBox.Show("Cannot load protector module");
                     return;
                 }

                 Application.EnableVisualStyles();
                 Application.SetCompatibleTextRenderingDefault(false);

                 // dossier objets    
                 string chemin1 = Application.StartupPath + "\\data\\objets\\";
                 if (!(Directory.Exists(chemin1)))
                 {
                     // CreateDirectory also builds the missing parent data folder, so the first
                     // creation makes it for all three.
                     Directory.CreateDirectory(chemin1);
                 }

                 // dossier logs   
                 string chemin2 = Application.StartupPath + "\\data\\logs\\";
                 if (!(Directory.Exists(chemin2)))
                 {
                     Directory.CreateDirectory(chemin2);
                 }

                 // dossier bd 
                 string chemin3 = Application.StartupPath + "\\data\\bd\\";
                 if (!(Directory.Exists(chemin3)))
                 {
                     Directory.CreateDirectory(chemin3);
                 }

                 //init bluetooth.ini
                 init_iniFile.init();
                
                 //init bd.db
                 init_iniFile.bdExiste(Application.StartupPath);
                         

                 // watermark protection
                 if (IntelliProtector.IsSoftwareProtected() == false)
                 {
                     // These checks run after folder, ini and database setup, so those already
                     // exist when the program exits here.
                     MessageBox.Show("Software is not protected");
                     Application.Exit();
                     return;
                 }

                 // check trial
                 if ((IntelliProtector.IsTrialElapsed()) && (IntelliProtector.IsSoftwareRegistered() == false))
                 {
                     // The program exits only when the trial has elapsed and the copy is
                     // unregistered; a registered copy or one still in trial reaches
                     // Application.Run.
                     MessageBox.Show("Software is not registered");
                     Application.Exit();
                     return;
                 }
                 // run software                
                 Application.Run(new main());                 
             }
             catch (Exception ex)
             {
                 // Exceptions from setup or from the running form end up here, logged under the
                 // tag Program.Program, after which Main returns.
                 ExceptionLoggerWithSmtp.Error("Program.Program", ex);
            }   
                   
        }   
    }
}
