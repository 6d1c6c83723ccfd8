using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using QuariNex;
using QuariNex.XpoData.Elnenix;

namespace Reports
{
    /// <summary>
    /// The reports' connection to the database: the data store and layer made from the program's
    /// settings (ElnenixSettings), which also become XPO's defaults, so the forms' own sessions use
    /// them.
    /// </summary>
    public static class DataLayer
    {
        private static IDataStore dataStore;
        private static Session currentSession;
        private static UnitOfWork unitOfWork;

        /// <summary>
        /// Connects to the database that ElnenixSettings names, with the given password (the
        /// settings hold none).
        /// </summary>
        public static void Connect(string password)
        {
            Open(ConnectionHelper.ConnectionString
                .Replace("localhost", ElnenixSettings.DbLocation).Replace("dbport", ElnenixSettings.DbPort)
                .Replace("dbuser", ElnenixSettings.DbUser).Replace("dbpassword", password)
                .Replace("dbname", ElnenixSettings.DbName));
        }

        private static void Open(string connectionString)
        {
            dataStore = ConnectionHelper.GetConnectionProvider(AutoCreateOption.DatabaseAndSchema, connectionString);
            XpoDefault.DataLayer = new SimpleDataLayer(dataStore);
            XpoDefault.Session = null;
            currentSession = null;
            unitOfWork = null;
        }

        public static IDataStore DataStore { get { return dataStore; } }

        public static Session CurrentSession
        {
            get { return currentSession ?? (currentSession = new Session(XpoDefault.DataLayer)); }
        }

        public static UnitOfWork UnitOfWork
        {
            get { return unitOfWork ?? (unitOfWork = new UnitOfWork(XpoDefault.DataLayer)); }
        }

        /// <summary>
        /// Turns a stored filter (its criteria joined by ", ") back into one criteria string, all of
        /// them joined with And.
        /// </summary>
        public static string TranslateCriteriaArray(string filter)
        {
            CriteriaObject criteria = CriteriaHelper.CriteriaNoRequest(filter);
            CriteriaOperator[] parts = criteria.GetCriteriaArray().Where(c => !ReferenceEquals(c, null)).ToArray();
            return parts.Length == 0 ? "" : CriteriaOperator.And(parts).ToString();
        }
    }

    /// <summary>Opens XPO's default data layer over a data store.</summary>
    public static class XpoHelper
    {
        public static void Open(IDataStore store)
        {
            if (store != null && XpoDefault.DataLayer == null) XpoDefault.DataLayer = new SimpleDataLayer(store);
        }
    }
}
