/*
 * Subclasses XPO's PostgreSQL connection provider to change how sort clauses are rendered: nulls
 * come first in ascending sorts and last in descending ones, which is the reverse of PostgreSQL's
 * default placement.
 */
using System;
using System.Data;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;

namespace QuariNex.XpoData.Elnenix
{
    public class CustomPostgresProvider : PostgreSqlConnectionProvider
    {
        public CustomPostgresProvider(IDbConnection connection, AutoCreateOption autoCreateOption)
            : base(connection, autoCreateOption)
        {
        }

        public static new IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            objectsToDisposeOnDisconnect = null;
            return null;
        }

        public static new IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return null;
        }

        public static new void Register()
        {
            
        }

        /// <summary>
        /// Adds a null-ordering suffix to the base sort fragment. An Ascending sort ends in NULLS
        /// FIRST, and every other direction ends in NULLS LAST.
        /// </summary>
        public override string FormatOrder(string sortProperty, SortingDirection direction)
        {
                return base.FormatOrder(sortProperty, direction) + ((direction == SortingDirection.Ascending) ? " NULLS FIRST" : " NULLS LAST");
        }




    }
}
