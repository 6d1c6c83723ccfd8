// Stand-in for DevExpress XPO written for this project: data layers (SimpleDataLayer,
// ThreadSafeDataLayer) over a connection provider, and XpoDefault.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable, IXPDictionaryProvider
    {
        IDbConnection Connection { get; }
        AutoCreateOption AutoCreateOption { get; }
    }

    public abstract class BaseDataLayer : IDataLayer
    {
        readonly XPDictionary dictionary;
        readonly IDataStore store;
        readonly HashSet<XPClassInfo> ensured = new HashSet<XPClassInfo>();

        protected BaseDataLayer(XPDictionary dictionary, IDataStore provider)
        {
            this.dictionary = dictionary ?? XpoDefault.GetDictionary();
            store = provider;
        }

        public XPDictionary Dictionary { get { return dictionary; } }
        public IDataStore ConnectionProvider { get { return store; } }

        internal PostgreSqlConnectionProvider Provider
        {
            get
            {
                PostgreSqlConnectionProvider p = store as PostgreSqlConnectionProvider;
                if (p == null) throw new InvalidOperationException("The data layer has no PostgreSQL connection provider.");
                return p;
            }
        }

        public IDbConnection Connection { get { ISqlDataStore s = store as ISqlDataStore; return s == null ? null : s.Connection; } }

        public AutoCreateOption AutoCreateOption { get { return store == null ? AutoCreateOption.None : store.AutoCreateOption; } }

        /// <summary>Creates the tables of the classes when the provider may create the schema.</summary>
        internal void EnsureSchema(IEnumerable<XPClassInfo> classes)
        {
            lock (ensured)
            {
                List<XPClassInfo> todo = classes.Where(c => c != null && !ensured.Contains(c)).Distinct().ToList();
                if (todo.Count == 0) return;
                // referenced classes and collection element classes get their tables too
                List<XPClassInfo> all = new List<XPClassInfo>(todo);
                for (int i = 0; i < all.Count; i++)
                    foreach (XPMemberInfo m in all[i].Members)
                    {
                        XPClassInfo other = m.IsReferenceMember ? m.ReferenceType : m.IsAssociationList ? m.CollectionElementClassInfo : null;
                        if (other != null && !all.Contains(other)) all.Add(other);
                    }
                Provider.UpdateSchema(all.ToArray());
                foreach (XPClassInfo c in all) ensured.Add(c);
            }
        }

        public void UpdateSchema(bool dontCreateIfFirstTableNotExist, params XPClassInfo[] types) { EnsureSchema(types); }

        public virtual void Dispose()
        {
            IDisposable d = store as IDisposable;
            if (d != null) d.Dispose();
        }
    }

    public class SimpleDataLayer : BaseDataLayer
    {
        public SimpleDataLayer(IDataStore provider) : base(null, provider) { }
        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
    }

    /// <summary>A data layer shared between threads; the provider runs one statement or transaction at a time.</summary>
    public class ThreadSafeDataLayer : BaseDataLayer
    {
        public ThreadSafeDataLayer(IDataStore provider) : base(null, provider) { }
        public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
        public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider, params Assembly[] persistentObjectsAssemblies) : base(dictionary, provider)
        {
            Dictionary.CollectClassInfos(persistentObjectsAssemblies);
        }
    }

    /// <summary>The default data layer and session, and the factory of providers from connection strings.</summary>
    public static class XpoDefault
    {
        static readonly XPDictionary dictionary = new ReflectionDictionary();
        static IDataLayer dataLayer;
        static Session session;

        static XpoDefault()
        {
            PostgreSqlConnectionProvider.Register();
        }

        public static string ConnectionString { get; set; }

        public static IDataLayer DataLayer
        {
            get { return dataLayer; }
            set { dataLayer = value; }
        }

        public static XPDictionary Dictionary { get { return dictionary; } }

        internal static XPDictionary GetDictionary() { return dictionary; }

        public static Session Session
        {
            get
            {
                if (session == null) session = new Session(dataLayer);
                return session;
            }
            set { session = value; }
        }

        public static bool TrackPropertiesModifications { get; set; }
        public static bool UseFastAccessors { get; set; }
        public static bool IdentityMapBehavior { get; set; }

        public static Session GetNewSession() { return new Session(DataLayer); }
        public static UnitOfWork GetNewUnitOfWork() { return new UnitOfWork(DataLayer); }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption defaultAutoCreateOption)
        {
            IDisposable[] toDispose;
            return GetConnectionProvider(connectionString, defaultAutoCreateOption, out toDispose);
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption defaultAutoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            string providerName = ConnectionStringParser.GetPartByName(connectionString, DataStoreBase.XpoProviderTypeParameterName);
            if (string.IsNullOrEmpty(providerName)) providerName = PostgreSqlConnectionProvider.XpoProviderTypeString;
            DataStoreCreationFromStringDelegate factory = DataStoreBase.FindFactory(providerName);
            if (factory == null) throw new ArgumentException("No XPO provider named '" + providerName + "' (only " + PostgreSqlConnectionProvider.XpoProviderTypeString + " is served).");
            return factory(connectionString, defaultAutoCreateOption, out objectsToDisposeOnDisconnect);
        }

        public static IDataStore GetConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return PostgreSqlConnectionProvider.CreateProviderFromConnection(connection, autoCreateOption);
        }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption defaultAutoCreateOption)
        {
            return new SimpleDataLayer(dictionary, GetConnectionProvider(connectionString, defaultAutoCreateOption));
        }

        public static IDataLayer GetDataLayer(string connectionString, XPDictionary dictionary, AutoCreateOption defaultAutoCreateOption)
        {
            return new SimpleDataLayer(dictionary, GetConnectionProvider(connectionString, defaultAutoCreateOption));
        }

        public static IDataLayer GetDataLayer(string connectionString, XPDictionary dictionary, AutoCreateOption defaultAutoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            return new SimpleDataLayer(dictionary, GetConnectionProvider(connectionString, defaultAutoCreateOption, out objectsToDisposeOnDisconnect));
        }

        public static IDataLayer GetDataLayer(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(dictionary, GetConnectionProvider(connection, autoCreateOption));
        }

        public static IDataLayer GetDataLayer(IDbConnection connection, XPDictionary dictionary, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(dictionary, GetConnectionProvider(connection, autoCreateOption));
        }

        /// <summary>A data layer over a provider; the provider keeps its own auto-create option.</summary>
        public static IDataLayer GetDataLayer(IDataStore provider, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(dictionary, provider);
        }

        public static IDataLayer GetDataLayer(IDataStore provider)
        {
            return new SimpleDataLayer(dictionary, provider);
        }

        public static string GetConnectionPoolString(string connectionString) { return connectionString; }
    }
}

namespace DevExpress.Xpo.Helpers
{
    public interface IDataLayerProvider
    {
        IDataLayer DataLayer { get; }
    }
}

namespace DevExpress.Xpo.Exceptions
{
    public class PropertyMissingException : Exception
    {
        public PropertyMissingException(string objectType, string propertyName)
            : base("The '" + objectType + "' type does not contain the '" + propertyName + "' property.") { }
    }

    public class KeyPropertyAbsentException : Exception
    {
        public KeyPropertyAbsentException(string className) : base("The '" + className + "' class has no key property.") { }
    }

    public class AssociationInvalidException : Exception
    {
        public AssociationInvalidException(string message) : base(message) { }
    }

    public class CannotLoadObjectsException : Exception
    {
        public CannotLoadObjectsException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace DevExpress.Xpo
{
    /// <summary>Several errors reported together (e.g. of one commit).</summary>
    public class ExceptionCollection : Exception
    {
        private readonly System.Collections.Generic.List<Exception> errors = new System.Collections.Generic.List<Exception>();

        public System.Collections.Generic.List<Exception> Errors { get { return errors; } }
    }
}
