using System;
using NLog;

namespace DalBalBluetoothAppl
{
    #region Documenation

    /// <summary>
    /// #########################################################################################################
    /// CLASSE NOM : manipSQL
    /// NAMESPACE : DalBalBluetoothAppl
    /// DATE : 15/11/2017
    /// DESCRIPTIF : Classe permettant de gérer quelques manipulations sur les strings de requêtes
    /// ACTION : 
    /// #########################################################################################################
    /// </summary>

    #endregion
    public class manipSQL
    {
        #region Methode

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : getConnexionString
        /// DESCRIPTIF : Fonction permettant de renvoyer la chaine de connexion à la BD
        /// #########################################################################################################
        /// </summary>
        /// <returns>un string</returns>

        #endregion

        public static string getConnexionString()
        {
            try
            {
                //Récupère la base de données
                var myIni = new IniFile("config.ini", true);
                string bd = myIni.GetValue("setup", "bd");
                // The database file name comes from the "bd" key in the [setup] section of
                // config.ini. The path is relative, so it is resolved against the process working
                // directory.
                return "Data Source=" + System.IO.Path.Combine("data", "bd", bd) + ";Version=3;Password=DB_PASSWORD_PLACEHOLDER;";
            }
            catch(Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.getConnexionString ", e);
            }
            
            // Reached only when reading config.ini throws. The default file name database.db is
            // then used in the same folder.
            return "Data Source=" + System.IO.Path.Combine("data", "bd", "database.db") + ";Version=3;Password=DB_PASSWORD_PLACEHOLDER;";
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : addWhereEgal
        /// DESCRIPTIF : Fonction permettant d'ajouter une condition à une requête
        /// #########################################################################################################
        /// </summary>
        /// <param name="strWhere">requête</param>
        /// <param name="name">column name</param>
        /// <param name="value">value</param>

        #endregion

        public static void addWhereEgal(ref string strWhere, string name, string value)
        {
            try
            {
                // A null or empty value adds no condition at all, so an empty filter means "no
                // filter" rather than "match empty".
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
                {
                    if (string.IsNullOrEmpty(strWhere))
                    {
                        // The leading space lets the result be appended directly after a table
                        // name without a separator.
                        strWhere = " WHERE ";
                    }
                    else
                    {
                        strWhere = strWhere + " AND ";
                    }
                    // The value is quoted and its single quotes are doubled. Example: name Type
                    // and value l'x give Type='l''x'.
                    strWhere = strWhere + name + "='" + secureFormatSql(value) + "'";
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.addWhereEgal ", e);
            }
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : addWhereEgalNum
        /// DESCRIPTIF : Fonction permettant d'ajouter une condition à une requête
        /// #########################################################################################################
        /// </summary>
        /// <param name="strWhere">requête</param>
        /// <param name="name">column name</param>
        /// <param name="value">value</param>

        #endregion

        public static void addWhereEgalNum(ref string strWhere, string name, string value)
        {
            try
            {
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
                {
                    if (string.IsNullOrEmpty(strWhere))
                    {
                        strWhere = " WHERE ";
                    }
                    else
                    {
                        strWhere = strWhere + " AND ";
                    }
                    // The value is written without quotes or escaping, so it must already be a
                    // valid SQL numeric literal.
                    strWhere = strWhere + name + "=" + value;
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.addWhereEgalNum ", e);
            }
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : addWhereInf
        /// DESCRIPTIF : Fonction permettant d'ajouter une condition à une requête
        /// #########################################################################################################
        /// </summary>
        /// <param name="strWhere">requête</param>
        /// <param name="name">column name</param>
        /// <param name="value">value</param>

        #endregion
        public static void addWhereInf(ref string strWhere, string name, string value)
        {
            try
            {
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
                {
                    if (string.IsNullOrEmpty(strWhere))
                    {
                        strWhere = " WHERE ";
                    }
                    else
                    {
                        strWhere = strWhere + " AND ";
                    }
                    // Strict less-than comparison. The value is written unquoted, as in
                    // addWhereEgalNum.
                    strWhere = strWhere + name + "<" + value;
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.addWhereInf ", e);
            }
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : addWhereSup
        /// DESCRIPTIF : Fonction permettant d'ajouter une condition à une requête
        /// #########################################################################################################
        /// </summary>
        /// <param name="strWhere">requête</param>
        /// <param name="name">column name</param>
        /// <param name="value">value</param>

        #endregion
        public static void addWhereSup(ref string strWhere, string name, string value)
        {
            try
            {
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
                {
                    if (string.IsNullOrEmpty(strWhere))
                    {
                        strWhere = " WHERE ";
                    }
                    else
                    {
                        strWhere = strWhere + " AND ";
                    }
                    // Strict greater-than comparison. The value is written unquoted, as in
                    // addWhereEgalNum.
                    strWhere = strWhere + name + ">" + value;
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.addWhereSup ", e);
            }
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : addWhereLike
        /// DESCRIPTIF : Fonction permettant d'ajouter une condition à une requête
        /// #########################################################################################################
        /// </summary>
        /// <param name="strWhere">requête</param>
        /// <param name="name">column name</param>
        /// <param name="value">value</param>

        #endregion
        public static void addWhereLike(ref string strWhere, string name, string value)
        {
            try
            {
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
                {
                    if (string.IsNullOrEmpty(strWhere))
                    {
                        strWhere = " WHERE ";
                    }
                    else
                    {
                        strWhere = strWhere + " AND ";
                    }
                    // The value is wrapped in % on both sides, so it matches anywhere in the
                    // column. Any % or _ inside the value still acts as a wildcard.
                    strWhere = strWhere + name + " LIKE '%" + secureFormatSql(value) + "%'";
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.addWhereLike ", e);
            }
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : addWhereBool
        /// DESCRIPTIF : Fonction permettant d'ajouter une condition à une requête
        /// #########################################################################################################
        /// </summary>
        /// <param name="strWhere">requête</param>
        /// <param name="name">column name</param>
        /// <param name="value">true ou false</param>

        #endregion

         public static void addWhereBool(ref string strWhere, string name, bool value)
        {
            try
            {
                // Unlike the other helpers, there is no value check, because a bool always
                // produces a condition.
                if (!string.IsNullOrEmpty(name))
                {
                    if (string.IsNullOrEmpty(strWhere))
                    {
                        strWhere = " WHERE ";
                    }
                    else
                    {
                        strWhere = strWhere + " AND ";
                    }

                    // Compares with the text '1' or '0', matching what formatBool writes.
                    if (value) strWhere = strWhere + name + " = '1'";
                    else strWhere = strWhere + name + " = '0'";
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.addWhereBool ", e);
            }
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : formatDate
        /// DESCRIPTIF : Fonction permettant de formater une date
        /// #########################################################################################################
        /// </summary>
        /// <param name="date">Date</param>
        /// <returns>un string</returns>

        #endregion

        public static string formatDate(string date)
        {
            //Format
            //2001-02-20 18:15:00
            try
            {
                // Keeps the first 10 characters, the date part. Example: "2001-02-20 18:15:00"
                // gives "2001-02-20". Strings of 10 characters or fewer come back unchanged. A
                // null date throws inside the try and is returned as null after logging.
                if (date.Length > 10)
                {
                    return date.Substring(0, 10);
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.formatDate ", e);
            }

            return date;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : formatDateTime
        /// DESCRIPTIF : Fonction renvoyant la date telle quelle
        /// #########################################################################################################
        /// </summary>
        /// <param name="date">Date</param>
        /// <returns>un string</returns>

        #endregion
        public static string formatDateTime(string date)
        {
            // Returns its input unchanged, null included.
            return date;

        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : returnFormatSql
        /// DESCRIPTIF : Fonction permettant de formater une chaîne, si elle est vide elle est renvoyée à null
        /// #########################################################################################################
        /// </summary>
        /// <param name="chaine">chaîne</param>
        /// <returns>un string</returns>

        #endregion
        public static string returnFormatSql(string chaine)
        {
            try
            {
                // Both null and "" come back as null. Any other string is returned as given.
                if (string.IsNullOrEmpty(chaine))
                {
                    return null;
                }
            }
            catch(Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.returnFormatSql ", e);
            }
            
            return chaine;
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : secureFormatSql
        /// DESCRIPTIF : Fonction permettant de formater une chaîne pour sécuriser les requêtes
        /// #########################################################################################################
        /// </summary>
        /// <param name="chaine">chaîne</param>
        /// <returns>un string</returns>

        #endregion
        public static string secureFormatSql(string chaine)
        {
            try
            {
                if (!string.IsNullOrEmpty(chaine))
                {
                    // Only single quotes are doubled. Example: "l'été" gives "l''été". The result
                    // is meant to go between single quotes in SQL.
                    return chaine.Replace("'", "''");
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.secureFormatSql ", e);
            }

            // Null or empty input gives "", so callers building SQL never concatenate a null here.
            return "";
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : formatBool
        /// DESCRIPTIF : Fonction permettant de formater un bool en chaîne
        /// #########################################################################################################
        /// </summary>
        /// <param name="valeur">true ou false</param>
        /// <returns>un string</returns>

        #endregion
        public static string formatBool(bool valeur)
        {
            try
            {
                // true gives "1", false gives "0": the text form used for Actif and
                // DoitRecevoirLePere.
                if (valeur) return "1";
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.formatBool ", e);
            }

            return "0";
        }

        #region Documenation

        /// <summary>
        /// #########################################################################################################
        /// FONCTION NOM : checkIsActiveBin
        /// DESCRIPTIF : Fonction permettant de vérifier si un chiffre est actif sur un code binaire
        /// #########################################################################################################
        /// </summary>
        /// <param name="iParam">Un chiffre</param>
        /// <param name="strValue">Code binnaire</param>
        /// <returns>un booleen</returns>

        #endregion

        public static bool checkIsActiveBin(int iParam, string strValue)
        {
            try
            {
                // The position checked is the decimal digit count of iParam, counted from the
                // right end of strValue. Example: iParam 100 has 3 digits, so for "0101" the
                // character at index 1 is read; it is '1', so the result is true. If strValue is
                // shorter than that, the result is false. A null strValue throws, is logged, and
                // gives false.
                if (strValue.Length >= iParam.ToString().Length)
                {
                    // A negative number counts its minus sign. For example, -1 has length 2, so
                    // the second character from the right is read.
                    if (strValue.Substring(strValue.Length - iParam.ToString().Length, 1) == "1")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                Log.ExceptionLoggerWithSmtp.Error("manipSQL.checkIsActiveBin ", e);
            }

            return false;
        }

        #endregion
    }
}
