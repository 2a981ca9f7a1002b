/*
 * Makes sure config.ini has the sections and default keys the application reads, and that a
 * database file name is recorded. init opens the file, adds any missing sections, fills each
 * missing key with its default through initValeur, and saves once at the end. bdExiste looks in
 * the data\bd folder under the given path. If that folder holds no .db file, it copies db.setup
 * there as database.db and records that name; otherwise, if the bd key is empty, it records the
 * first .db file found. Each method sends exceptions to ExceptionLoggerWithSmtp.Error instead of
 * rethrowing.
 */
using System;
using DalBalBluetoothAppl;
using static DalBalBluetoothAppl.Log;
namespace bluetooth
{
    public class init_iniFile
    {
        public static void init()
        {
            try
            {
                IniFile ifile = new IniFile("config.ini", false);
                // Sections and keys are only added when absent, so running init on an existing
                // file keeps current settings and adds just the new entries.
                initSection(ref ifile, "setup");
                initSection(ref ifile, "module");
                initSection(ref ifile, "bluetooth");
                // Each helper catches its own exceptions, so one failing key is logged and the
                // remaining defaults are still applied before Save.
                initValeur(ref ifile, "setup", "bd", "");
                initValeur(ref ifile, "setup", "language", "");
                initValeur(ref ifile, "setup", "automatic_start", "0");
                initValeur(ref ifile, "module", "moduleImage", "1");
                initValeur(ref ifile, "module", "moduleVideo", "1");
                initValeur(ref ifile, "module", "moduleFichier", "1");
                initValeur(ref ifile, "module", "moduleMusic", "1");
                initValeur(ref ifile, "module", "moduleCoupon", "1");
                initValeur(ref ifile, "module", "moduleVcal", "1");
                initValeur(ref ifile, "module", "moduleVcard", "1");
                initValeur(ref ifile, "module", "moduleQRCode", "1");
                initValeur(ref ifile, "bluetooth", "maxconnection", "7");
                initValeur(ref ifile, "bluetooth", "senddelay", "2");
                initValeur(ref ifile, "bluetooth", "sleepinterval", "5");
                initValeur(ref ifile, "bluetooth", "timeout", "20");
                initValeur(ref ifile, "bluetooth", "discoverytimeout", "15");
                initValeur(ref ifile, "bluetooth", "pin", "0000");
                initValeur(ref ifile, "bluetooth", "pinactive", "0");
                initValeur(ref ifile, "bluetooth", "piconet", "");
                ifile.Save();
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("init_iniFile.init ", ex);
            }
        }
        public static void bdExiste(string strPath)
        {
            try
            {
                IniFile ifile = new IniFile("config.ini", false);
                // GetFiles throws if data\bd does not exist, and the catch below then logs it.
                if (System.IO.Directory.GetFiles(strPath + @"\data\bd\", "*.db").Length == 0)
                {
                    // copie de la sauvegarde vers 
                    System.IO.File.Copy(strPath + @"\db.setup", strPath + @"\data\bd\database.db");
                    ifile.SetValue("setup", "bd", "database.db");
                    ifile.Save();
                }
                else if(ifile.GetValue("setup","bd") == "")
                {
                    // GetFiles does not guarantee an order, so the chosen file is whichever is
                    // listed first.
                    string strFichier = System.IO.Directory.GetFiles(strPath + @"\data\bd\", "*.db")[0];
                    System.IO.FileInfo infofichier = new System.IO.FileInfo(strFichier);
                    // Only the file name is stored, not the full path, in the same form as
                    // database.db above.
                    ifile.SetValue("setup", "bd", infofichier.Name);
                    ifile.Save();
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("init_iniFile.bdExiste ", ex);
            }
        }
        private static void initValeur(ref IniFile ini, string strSection, string strCle, string strValeur)
        {
            try
            {
                if (!ini.ValueExiste(strSection, strCle))
                {
                    ini.SetValue(strSection, strCle, strValeur);
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("init_iniFile.initValeur ", ex);
            }
        }
        private static void initSection(ref IniFile ini, string strSection)
        {
            try
            {
                if (!ini.SectionExist(strSection))
                {
                    ini.AddSection(strSection);
                }
            }
            catch (Exception ex)
            {
                ExceptionLoggerWithSmtp.Error("init_iniFile.initSection ", ex);
            }
        }
    }
}
