using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

// Most modifications will be overwritten.
namespace QuariNex.XpoData.Elnenix {
	/// <summary>
	/// Allows to simplify Connecting to a DataBase and the creation of DataLayer.
	/// </summary>
	public static class ConnectionHelper {
		// To connect to a database, id does not contain a database name, please include a "Database=<YourDatabaseName>;" part into this string.

		// Note that custom attributes specified in code will be merged with those in the connection string and will take a priority in the case of a conflict.

        public const string ConnectionString = "XpoProvider=Postgres;Server=localhost;Port=dbport;" + "User Id=dbuser;" + "Password=dbpassword;" + "Database=dbname;" + "Encoding=UNICODE;Timeout=60;CommandTimeout=0;";
        
        /// <summary>
        /// Specifies the default method to use a 'Elnenix' database from programs based on XPO.
        /// Call this method when your application starts up.
        /// See also: https://documentation.devexpress.com/#CoreLibraries/CustomDocument3088.
        /// </summary>
        public static void Connect(AutoCreateOption autoCreateOption, string connString) {
            if (XpoDefault.DataLayer == null) {
                string connectionString = ConnectionString;
                if (!String.IsNullOrEmpty(connString))
                    connectionString = connString;
                XpoDefault.DataLayer = XpoDefault.GetDataLayer(connectionString, autoCreateOption);
            }
        }
        /// <summary>
        /// Use this method to get a DataStore fast and agnostically.
        /// </summary>
        /// <returns>A datastore.</returns>
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, string connString) {
            IDataStore result = null;
            if (autoCreateOption != AutoCreateOption.DatabaseAndSchema) {
                result = XpoDefault.GetConnectionProvider(String.IsNullOrEmpty(connString) ? ConnectionString : connString, autoCreateOption);
            }
            else {
                string connectionString = ConnectionString;
                if (!String.IsNullOrEmpty(connString))
                    connectionString = connString;
                result = XpoDefault.GetConnectionProvider(connectionString, autoCreateOption);
            }
            return result;
        }
        /// <summary>
        /// Overloaded. Takes as additional parameter the array containing objects to dispose in the case of disconnect.
        /// Use this method to get a DataStore fast and agnostically.
        /// </summary>
        /// <param name="objectsToDisposeOnDisconnect">A collection of objects to dispose.</param>
        /// <returns>A datastore.</returns>
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out System.IDisposable[] objectsToDisposeOnDisconnect, string connString) {
            IDataStore result;
            if (autoCreateOption != AutoCreateOption.DatabaseAndSchema) {
                result = XpoDefault.GetConnectionProvider(String.IsNullOrEmpty(connString) ? ConnectionString : connString, autoCreateOption, out objectsToDisposeOnDisconnect);
            }
            else {
                string connectionString = ConnectionString;
                if (!String.IsNullOrEmpty(connString))
                    connectionString = connString;
                result = XpoDefault.GetConnectionProvider(connectionString,
                    autoCreateOption, out objectsToDisposeOnDisconnect);
            }
            return result;
        }
        /// <summary>
        /// Gets a fast XpoDatalayer for a 'Elnenix' database.
        /// </summary>
        /// <returns>A Datalayer.</returns>
        public static IDataLayer GetDataLayer(AutoCreateOption autoCreateOption, string connString) {
            IDataStore connectionProvider = GetConnectionProvider(autoCreateOption, connString);
            return new ThreadSafeDataLayer(connectionProvider);
        }
	}
}
