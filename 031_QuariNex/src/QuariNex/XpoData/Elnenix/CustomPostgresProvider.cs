/*
 * Declares an XPO connection provider for PostgreSQL that derives from
 * PostgreSqlConnectionProvider. It hides the base static factory and registration members with its
 * own. It keeps the base SQL ORDER BY formatting unchanged.
 */
using System;
using System.Data.Common;
using Npgsql;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using System.Data.Odbc;
using System.Data;
using DevExpress.Data.Filtering;
using System.Runtime.CompilerServices;

namespace QuariNex.XpoData.Elnenix
{
    public class CustomPostgresProvider : PostgreSqlConnectionProvider
    {
        /// <summary>
        /// These statics are declared with new, not override, so a call made through
        /// CustomPostgresProvider reaches this body while a call made through
        /// PostgreSqlConnectionProvider still reaches the base one; NoInlining stops the JIT from
        /// inlining each method into its caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static new IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            objectsToDisposeOnDisconnect = null;
            return null;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        new public static IDataStore CreateProviderFromConnection(System.Data.IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return null;
        }


        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        new public static void Register()
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override string FormatOrder(string sortProperty, SortingDirection direction)
        {
            return base.FormatOrder(sortProperty, direction); 
        }

    }
}
