/*
 * Shows modal message boxes with captions, and the error list's heading, read from the assembly's
 * "bluetooth.global" resources; the three static methods differ in caption key and icon, and only
 * the error-list one builds its own text.
 */
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;

namespace bluetooth
{
    public class printMsg : Form
    {
       private static readonly ResourceManager resmgr = new ResourceManager("bluetooth.global", Assembly.GetExecutingAssembly());

       public static void printMessageErreurForm(List<string> lis_erreur)
       {
           string strlstErreur = "";
           foreach (string erreur in lis_erreur)
           {
               // Each error becomes an indented "    - " line ending in a newline, so ["a","b"]
               // gives "    - a\n    - b\n"; an empty list leaves only the heading.
               strlstErreur = strlstErreur + "    - " + erreur + "\n";
           }
           MessageBox.Show(resmgr.GetString("print_msg_1") + "\n\n" + strlstErreur, resmgr.GetString("print_msg_2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
       }
       
       public static void printMessageConfirmation(string strMessage)
       {
           MessageBox.Show(strMessage, resmgr.GetString("print_msg_3"), MessageBoxButtons.OK, MessageBoxIcon.Information);
       }

       public static void printMessageErreur(string strMessage)
       {
           MessageBox.Show(strMessage, resmgr.GetString("print_msg_4"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
       }
    }
}
