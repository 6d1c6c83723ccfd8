/*
 * Creates DevExpress XPO data stores and data layers from a connection string and can install one
 * as the process-wide default. Connect calls GetDataLayer, which calls the two-argument
 * GetConnectionProvider, which passes through to the three-argument overload. Each call builds a
 * new provider.
 */
using System;
using System.Text;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using QuariNex.XpoData.ORMDataModelCode;


namespace QuariNex.XpoData.Elnenix
{
	public static class ConnectionHelper
	{
		public const string ConnectionString = "XpoProvider=Postgres;Server=localhost;Port=dbport;User Id=dbuser;Password=dbpassword;Database=dbname;Encoding=UNICODE;Timeout=60;CommandTimeout=0;";
		public static void Connect(AutoCreateOption autoCreateOption,string connString)
		{
            // Setting XpoDefault.DataLayer makes sessions created afterwards without an explicit
            // layer use this connection, so call this before creating them.
            XpoDefault.DataLayer = GetDataLayer(autoCreateOption,connString);
        }

        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption,string connString)
        {
            IDisposable[] objectsToDisposeOnDisconnect;

            // The disposables array is dropped here, so callers of this overload get no handle for
            // disposing the provider.
            return GetConnectionProvider(autoCreateOption,out objectsToDisposeOnDisconnect,connString);
        }

        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect, string connString)
        {
            objectsToDisposeOnDisconnect = new IDisposable[1];
            IDataStore provider = XpoDefault.GetConnectionProvider(connString, autoCreateOption);
            // The as cast yields null when the provider does not implement IDisposable, so the
            // single slot can be null.
            objectsToDisposeOnDisconnect[0] = provider as IDisposable;
            return provider;
        }

        /// <summary>
        /// The provider honours the caller's autoCreateOption, but the data layer itself is always
        /// given SchemaAlreadyExists.
        /// </summary>
        public static IDataLayer GetDataLayer(AutoCreateOption autoCreateOption, string connString)
        {
            //https://documentation.devexpress.com/#Xpo/clsDevExpressXpoDBConnectionProvidertopic

            return XpoDefault.GetDataLayer(GetConnectionProvider(autoCreateOption, connString), AutoCreateOption.SchemaAlreadyExists);
        }
    }
}
