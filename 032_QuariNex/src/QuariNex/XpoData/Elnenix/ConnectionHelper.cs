/*
 * Holds the XPO connection string for the Elnenix PostgreSQL database, together with static entry
 * points that take an AutoCreateOption and a connection string for connecting and for getting an
 * IDataStore or IDataLayer.
 */
using System;
using DevExpress.Xpo.DB;
using Npgsql;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using QuariNex.XpoData.Configurations;

namespace QuariNex.XpoData.Elnenix
{
    public static class ConnectionHelper
    {
        /// <summary>
        /// EventsManager.ElnenixConnectionString fills this in by replacing the words localhost,
        /// dbport, dbuser, dbpassword and dbname with the live values. Npgsql reads
        /// CommandTimeout=0 as no time limit for commands.
        /// </summary>
        public const string ConnectionString = "XpoProvider=Postgres;Server=localhost;Port=dbport;User Id=dbuser;Password=dbpassword;Database=dbname;Encoding=UNICODE;Timeout=60;CommandTimeout=0;";

        public static void Connect(AutoCreateOption autoCreateOption, string connString)
        {
        }
	
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, string connString)
        {
            return null;
        }
	
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect, string connString)
        {
            objectsToDisposeOnDisconnect = null;
            return null;
        }

        public static IDataLayer GetDataLayer(AutoCreateOption autoCreateOption, string connString)
        {
            return null;
        }
    }
}
