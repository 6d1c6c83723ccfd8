/*
 * Builds a PostgreSQL connection string for the XPO provider and keeps it in static state for
 * other classes to read. The parameterless InitDb takes location, user and port from
 * QuariNex.ElnenixSettings, and the stored password and key, then decrypts the password and fills
 * a template. InitDb must run before GetConnectionString returns anything but null, and only the
 * first call takes effect.
 */
using System;
using System.Text;

namespace LogManager
{
    public class DatabaseConnectionHelper
    {
        /// <summary>
        /// Stays null until InitDb has run.
        /// </summary>
        private static string connectionstring = null;
        private static string dbname = "Securithor2";
        private static Boolean initialized = false;
        private static readonly string dbpass = "10:128;AES;256:1PYOlb+398V9kUju5Plrow=="; // the local password, encrypted with dbkey
        private static readonly string dbkey = "DB_KEY_PLACEHOLDER";

        public static Boolean IsInitialized
        {
            get { return initialized; }
        }

        public static string GetConnectionString()
        {
            return connectionstring;
        }

        public static void InitDb()
        {
            InitDb(dbpass, dbkey, QuariNex.ElnenixSettings.DbLocation, dbname, QuariNex.ElnenixSettings.DbUser, QuariNex.ElnenixSettings.DbPort);
        }

        public static void InitDb(string _dbpassword, string _dbkey, string _dblocation, string _dbname, string _dbuser, string _dbport)
        {
            if (!initialized)
            {
                // Each Replace swaps one literal token in the template for its value, so
                // "Server=localhost" becomes "Server=" followed by _dblocation.
                connectionstring = "XpoProvider=Postgres;Server=localhost;Port=dbport;User Id=dbuser;Password=dbpassword;Database=dbname;Encoding=UNICODE;Timeout=60;".Replace("localhost", _dblocation);
                // The password is decrypted with the given key at this point.
                connectionstring = connectionstring.Replace("dbpassword", QuariNex.Encryption.DecryptString(_dbpassword, _dbkey));
                connectionstring = connectionstring.Replace("dbname", _dbname);
                connectionstring = connectionstring.Replace("dbuser", _dbuser);
                connectionstring = connectionstring.Replace("dbport", _dbport);
                // Once set, later InitDb calls skip the body and ignore their arguments.
                initialized = true;
            }
        }
    }
}
