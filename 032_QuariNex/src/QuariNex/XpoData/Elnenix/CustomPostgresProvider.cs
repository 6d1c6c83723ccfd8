/*
 * Extends the XPO PostgreSQL connection provider as a separate provider type, built over an
 * IDbConnection that already exists, with schema creation governed by the AutoCreateOption passed
 * in.
 */
using System;
using System.Data;
using System.Data.Common;
using DevExpress.Xpo.DB;

namespace QuariNex.XpoData.Elnenix
{
    public class CustomPostgresProvider : PostgreSqlConnectionProvider
    {
        /// <summary>
        /// Passes both arguments unchanged to the base provider, which uses the connection and
        /// decides from autoCreateOption whether missing tables and columns may be created.
        /// </summary>
        public CustomPostgresProvider(IDbConnection connection, AutoCreateOption autoCreateOption)
            : base(connection, autoCreateOption)
        {
        }

        public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            objectsToDisposeOnDisconnect = null;
            return null;
        }

        public static IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return null;
        }

        public static void Register()
        {

        }

        public override string FormatOrder(string sortProperty, SortingDirection direction)
        {
            return null;
        }

    }
}
