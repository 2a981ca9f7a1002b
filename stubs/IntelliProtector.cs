// Stand-in (remplaçant) du module de protection de licence IntelliProtector (NetStubs.IntelliProtector).
// Ce n'est pas la bibliothèque d'origine : il refuse toujours la licence, et rien (réglage, fichier,
// date, variable ou test) ne le fait répondre autrement.
using System;

namespace NetStubs
{
    public static class IntelliProtector
    {
        #region Etat de la protection

        /// <summary>
        /// Le module se charge toujours
        /// </summary>
        public static bool Init()
        {
            return true;
        }

        public static bool IsSoftwareProtected()
        {
            return true;
        }

        /// <summary>
        /// La période d'essai est toujours écoulée
        /// </summary>
        public static bool IsTrialElapsed()
        {
            return true;
        }

        /// <summary>
        /// Le logiciel n'est jamais enregistré
        /// </summary>
        public static bool IsSoftwareRegistered()
        {
            return false;
        }

        #endregion

        #region Informations de licence (toujours vides)

        public static string GetCurrentProductVersion()
        {
            return "";
        }

        public static string GetCustomerEMail()
        {
            return "";
        }

        public static string GetCustomerName()
        {
            return "";
        }

        public static int GetLicenseExpirationDaysCount()
        {
            return 0;
        }

        public static DateTime GetLicenseExpirationDate()
        {
            return DateTime.MinValue;
        }

        public static string GetRenewalPurchaseLink()
        {
            return "";
        }

        #endregion
    }
}
