// Stand-in for DevExpress XPO written for this project: the data store side (connection provider
// for PostgreSQL through Npgsql, schema auto-creation from the class infos, query results).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using Npgsql;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }

    public enum SortingDirection { Ascending, Descending }

    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    public interface ISqlDataStore : IDataStore
    {
        IDbConnection Connection { get; }
        IDbCommand CreateCommand();
    }

    /// <summary>A row of a query result.</summary>
    public class SelectStatementResultRow
    {
        public SelectStatementResultRow() { Values = new object[0]; }
        public SelectStatementResultRow(object[] values) { Values = values; }
        public object[] Values;
    }

    /// <summary>The rows of one query.</summary>
    public class SelectStatementResult
    {
        public SelectStatementResult() { Rows = new SelectStatementResultRow[0]; }
        public SelectStatementResult(params SelectStatementResultRow[] rows) { Rows = rows; }
        public SelectStatementResult(ICollection<SelectStatementResultRow> rows) { Rows = rows.ToArray(); }
        public SelectStatementResultRow[] Rows;
    }

    public class SelectedData
    {
        public SelectedData(params SelectStatementResult[] resultSet) { ResultSet = resultSet; }
        public SelectStatementResult[] ResultSet;
    }

    public class QueryParameterCollection : List<OperandValue>
    {
        public QueryParameterCollection() { }
        public QueryParameterCollection(params OperandValue[] parameters) : base(parameters) { }
    }

    public delegate IDataStore DataStoreCreationFromStringDelegate(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect);

    public abstract class DataStoreBase : IDataStore
    {
        static readonly Dictionary<string, DataStoreCreationFromStringDelegate> factories = new Dictionary<string, DataStoreCreationFromStringDelegate>(StringComparer.OrdinalIgnoreCase);
        public const string XpoProviderTypeParameterName = "XpoProvider";

        protected DataStoreBase(AutoCreateOption autoCreateOption) { AutoCreateOption = autoCreateOption; }

        public AutoCreateOption AutoCreateOption { get; private set; }

        public static void RegisterDataStoreProvider(string providerKey, DataStoreCreationFromStringDelegate createFromStringDelegate)
        {
            lock (factories) factories[providerKey] = createFromStringDelegate;
        }

        internal static DataStoreCreationFromStringDelegate FindFactory(string providerKey)
        {
            lock (factories)
            {
                DataStoreCreationFromStringDelegate f;
                return factories.TryGetValue(providerKey ?? "", out f) ? f : null;
            }
        }
    }

    /// <summary>Connection provider for PostgreSQL: runs SQL through Npgsql and creates the schema.</summary>
    public class PostgreSqlConnectionProvider : DataStoreBase, ISqlDataStore, IDisposable
    {
        public const string XpoProviderTypeString = "Postgres";
        readonly object syncRoot = new object();
        readonly HashSet<string> checkedTables = new HashSet<string>(StringComparer.Ordinal);
        NpgsqlTransaction transaction;
        int transactionDepth;
        bool databaseChecked;

        public PostgreSqlConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption)
            : base(autoCreateOption)
        {
            Connection = connection;
            // read before the first open, while the password is still part of it
            initialConnectionString = connection == null ? null : connection.ConnectionString;
        }

        readonly string initialConnectionString;

        public IDbConnection Connection { get; private set; }

        public object SyncRoot { get { return syncRoot; } }

        public static string GetConnectionString(string server, string userId, string password, string database)
        {
            return string.Format("{0}={1};Server={2};User Id={3};Password={4};Database={5};Encoding=UNICODE",
                XpoProviderTypeParameterName, XpoProviderTypeString, server, userId, password, database);
        }

        public static string GetConnectionString(string server, int port, string userId, string password, string database)
        {
            return string.Format("{0}={1};Server={2};Port={3};User Id={4};Password={5};Database={6};Encoding=UNICODE",
                XpoProviderTypeParameterName, XpoProviderTypeString, server, port, userId, password, database);
        }

        public static IDbConnection CreateConnection(string connectionString)
        {
            return new NpgsqlConnection(ToNpgsqlConnectionString(connectionString));
        }

        /// <summary>Drops the XPO keys and the keys Npgsql does not know.</summary>
        internal static string ToNpgsqlConnectionString(string connectionString)
        {
            DbConnectionStringBuilder source = new DbConnectionStringBuilder();
            source.ConnectionString = connectionString ?? "";
            NpgsqlConnectionStringBuilder target = new NpgsqlConnectionStringBuilder();
            foreach (string key in source.Keys)
            {
                if (string.Equals(key, XpoProviderTypeParameterName, StringComparison.OrdinalIgnoreCase)) continue;
                // "Encoding=UNICODE" names the server's client encoding; Npgsql talks UTF-8 by default
                if (string.Equals(key, "encoding", StringComparison.OrdinalIgnoreCase)) continue;
                // "data source" names the server (TORBENIA's connection string)
                if (string.Equals(key, "data source", StringComparison.OrdinalIgnoreCase)) { target.Host = (string)source[key]; continue; }
                try { target[key] = source[key]; }
                catch (ArgumentException) { }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            return target.ConnectionString;
        }

        public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            IDbConnection connection = CreateConnection(connectionString);
            objectsToDisposeOnDisconnect = new IDisposable[] { connection };
            return new PostgreSqlConnectionProvider(connection, autoCreateOption);
        }

        public static IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return new PostgreSqlConnectionProvider(connection, autoCreateOption);
        }

        public static void Register()
        {
            RegisterDataStoreProvider(XpoProviderTypeString, CreateProviderFromString);
        }

        static PostgreSqlConnectionProvider()
        {
            Register();
        }

        /// <summary>One ORDER BY term.</summary>
        public virtual string FormatOrder(string sortProperty, SortingDirection direction)
        {
            return sortProperty + (direction == SortingDirection.Ascending ? " asc" : " desc");
        }

        public virtual string FormatTable(string schema, string tableName)
        {
            return string.IsNullOrEmpty(schema) ? QuoteName(tableName) : QuoteName(schema) + "." + QuoteName(tableName);
        }

        public virtual string FormatColumn(string columnName) { return QuoteName(columnName); }

        public virtual string FormatColumn(string columnName, string tableAlias) { return tableAlias + "." + QuoteName(columnName); }

        public static string QuoteName(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        public IDbCommand CreateCommand()
        {
            lock (syncRoot)
            {
                OpenConnection();
                IDbCommand cmd = Connection.CreateCommand();
                cmd.Transaction = transaction;
                return cmd;
            }
        }

        public void Dispose()
        {
            if (Connection != null) Connection.Dispose();
        }

        // ---- connection and transactions ----

        internal void OpenConnection()
        {
            if (Connection.State == ConnectionState.Open) return;
            if (Connection.State != ConnectionState.Closed) Connection.Close();
            try
            {
                Connection.Open();
            }
            catch (PostgresException ex) when (ex.SqlState == "3D000" && AutoCreateOption == AutoCreateOption.DatabaseAndSchema && !databaseChecked)
            {
                databaseChecked = true;
                CreateDatabase();
                Connection.Open();
            }
            catch (Exception ex) when (!(ex is Exceptions.UnableToOpenDatabaseException))
            {
                throw new Exceptions.UnableToOpenDatabaseException(Connection.ConnectionString, ex);
            }
        }

        void CreateDatabase()
        {
            NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(initialConnectionString);
            string database = b.Database;
            b.Database = "postgres";
            b.Pooling = false;
            using (NpgsqlConnection c = new NpgsqlConnection(b.ConnectionString))
            {
                c.Open();
                using (NpgsqlCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = "CREATE DATABASE " + QuoteName(database);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        internal void BeginTransaction()
        {
            System.Threading.Monitor.Enter(syncRoot);
            try
            {
                if (transactionDepth++ == 0)
                {
                    OpenConnection();
                    transaction = ((NpgsqlConnection)Connection).BeginTransaction();
                }
            }
            catch
            {
                transactionDepth--;
                System.Threading.Monitor.Exit(syncRoot);
                throw;
            }
        }

        internal void CommitTransaction()
        {
            try
            {
                if (--transactionDepth == 0)
                {
                    NpgsqlTransaction t = transaction;
                    transaction = null;
                    t.Commit();
                    t.Dispose();
                }
            }
            finally { System.Threading.Monitor.Exit(syncRoot); }
        }

        internal void RollbackTransaction()
        {
            try
            {
                if (--transactionDepth == 0)
                {
                    NpgsqlTransaction t = transaction;
                    transaction = null;
                    try { t.Rollback(); } catch (Exception) { }
                    t.Dispose();
                }
            }
            finally { System.Threading.Monitor.Exit(syncRoot); }
        }

        // ---- running SQL ----

        NpgsqlCommand NewCommand(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            OpenConnection();
            NpgsqlCommand cmd = ((NpgsqlConnection)Connection).CreateCommand();
            cmd.Transaction = transaction;
            cmd.CommandText = sql;
            if (parameters != null)
                foreach (KeyValuePair<string, object> p in parameters)
                    cmd.Parameters.Add(new NpgsqlParameter(p.Key, ToDbValue(p.Value)));
            return cmd;
        }

        static object ToDbValue(object value)
        {
            if (value == null) return DBNull.Value;
            OperandValue ov = value as OperandValue;
            if (ov != null) return ToDbValue(ov.Value);
            PersistentBase pb = value as PersistentBase;
            if (pb != null) return ToDbValue(pb.ClassInfo.GetId(pb));
            if (value is Enum) return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            if (value is ulong) return (decimal)(ulong)value;
            if (value is uint) return (long)(uint)value;
            if (value is ushort) return (int)(ushort)value;
            if (value is sbyte) return (short)(sbyte)value;
            if (value is byte) return (short)(byte)value;
            if (value is char) return value.ToString();
            if (value is TimeSpan) return ((TimeSpan)value).TotalSeconds;
            return value;
        }

        static object FromDbValue(object value)
        {
            return value is DBNull ? null : value;
        }

        T Run<T>(Func<T> body)
        {
            lock (syncRoot)
            {
                try
                {
                    return body();
                }
                catch (PostgresException ex)
                {
                    throw Translate(ex);
                }
                catch (NpgsqlException ex)
                {
                    // a broken connection is opened again on the next call
                    if (transaction == null && Connection.State != ConnectionState.Open)
                        try { Connection.Close(); } catch (Exception) { }
                    throw new Exceptions.SqlExecutionErrorException(ex.Message, ex);
                }
            }
        }

        static Exception Translate(PostgresException ex)
        {
            if (ex.SqlState == "23505") return new Exceptions.ConstraintViolationException(ex.Message, ex);
            return new Exceptions.SqlExecutionErrorException(ex.Message, ex);
        }

        internal SelectStatementResult Select(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            return Run(() =>
            {
                List<SelectStatementResultRow> rows = new List<SelectStatementResultRow>();
                using (NpgsqlCommand cmd = NewCommand(sql, parameters))
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    do
                    {
                        while (reader.Read())
                        {
                            object[] values = new object[reader.FieldCount];
                            reader.GetValues(values);
                            for (int i = 0; i < values.Length; i++) values[i] = FromDbValue(values[i]);
                            rows.Add(new SelectStatementResultRow(values));
                        }
                    } while (rows.Count == 0 && reader.NextResult());
                }
                return new SelectStatementResult(rows);
            });
        }

        internal SelectStatementResult SelectWithMetadata(string sql, IList<KeyValuePair<string, object>> parameters, out SelectStatementResult metadata)
        {
            SelectStatementResult meta = null;
            SelectStatementResult data = Run(() =>
            {
                List<SelectStatementResultRow> rows = new List<SelectStatementResultRow>();
                using (NpgsqlCommand cmd = NewCommand(sql, parameters))
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    List<SelectStatementResultRow> m = new List<SelectStatementResultRow>();
                    for (int i = 0; i < reader.FieldCount; i++)
                        m.Add(new SelectStatementResultRow(new object[] { reader.GetName(i), reader.GetDataTypeName(i), reader.GetFieldType(i).Name }));
                    meta = new SelectStatementResult(m);
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        for (int i = 0; i < values.Length; i++) values[i] = FromDbValue(values[i]);
                        rows.Add(new SelectStatementResultRow(values));
                    }
                }
                return new SelectStatementResult(rows);
            });
            metadata = meta;
            return data;
        }

        internal int Execute(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            return Run(() =>
            {
                using (NpgsqlCommand cmd = NewCommand(sql, parameters))
                    return cmd.ExecuteNonQuery();
            });
        }

        internal object Scalar(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            return Run(() =>
            {
                using (NpgsqlCommand cmd = NewCommand(sql, parameters))
                    return FromDbValue(cmd.ExecuteScalar());
            });
        }

        internal SelectStatementResult CallProcedure(string name, IList<KeyValuePair<string, object>> parameters)
        {
            StringBuilder sql = new StringBuilder("SELECT * FROM ").Append(name).Append("(");
            if (parameters != null)
                sql.Append(string.Join(", ", parameters.Select(p => "@" + p.Key)));
            sql.Append(")");
            return Select(sql.ToString(), parameters);
        }

        // ---- schema ----

        internal bool TableExists(string tableName)
        {
            return Scalar("SELECT 1 FROM information_schema.tables WHERE table_schema = current_schema() AND table_name = @t",
                new[] { new KeyValuePair<string, object>("t", tableName) }) != null;
        }

        internal bool CanCreateSchema
        {
            get { return AutoCreateOption == AutoCreateOption.DatabaseAndSchema || AutoCreateOption == AutoCreateOption.SchemaOnly; }
        }

        /// <summary>Creates the tables and the missing columns of the classes, as auto-create does.</summary>
        public void UpdateSchema(params XPClassInfo[] classes)
        {
            if (!CanCreateSchema) return;
            lock (syncRoot)
            {
                foreach (XPClassInfo ci in classes)
                    foreach (XPClassInfo table in ci.TableChain)
                        EnsureTable(table);
            }
        }

        void EnsureTable(XPClassInfo ci)
        {
            // Checked once per class: two classes mapped to one table each add their own columns.
            string checkedKey = ci.TableName + "|" + ci.FullName;
            if (checkedTables.Contains(checkedKey)) return;
            checkedTables.Add(checkedKey);
            Dictionary<string, string> existing = new Dictionary<string, string>(StringComparer.Ordinal);
            foreach (SelectStatementResultRow r in Select("SELECT column_name, data_type FROM information_schema.columns WHERE table_schema = current_schema() AND table_name = @t",
                new[] { new KeyValuePair<string, object>("t", ci.TableName) }).Rows)
                existing[(string)r.Values[0]] = (string)r.Values[1];
            List<string> columns = new List<string>();
            foreach (XPMemberInfo m in ci.OwnMembers)
                columns.Add(QuoteName(m.MappingField) + " " + ColumnType(m, ci));
            if (ci.BaseClass == null)
            {
                if (ci.OptimisticLocking) columns.Add(QuoteName(XPClassInfo.OptimisticLockFieldName) + " integer");
                if (ci.DeferredDeletion) columns.Add(QuoteName(XPClassInfo.GCRecordFieldName) + " integer");
            }
            if (existing.Count == 0)
            {
                List<string> defs = new List<string>(columns);
                if (ci.KeyProperty != null) defs.Add("PRIMARY KEY (" + QuoteName(ci.KeyProperty.MappingField) + ")");
                Execute("CREATE TABLE IF NOT EXISTS " + QuoteName(ci.TableName) + " (" + string.Join(", ", defs) + ")", null);
            }
            else
            {
                foreach (string col in columns)
                {
                    string name = col.Substring(1, col.IndexOf('"', 1) - 1);
                    if (!existing.ContainsKey(name))
                        Execute("ALTER TABLE " + QuoteName(ci.TableName) + " ADD COLUMN " + col.Replace(" bigserial", " bigint").Replace(" serial", " integer"), null);
                }
            }
            foreach (XPMemberInfo m in ci.OwnMembers)
            {
                if (!m.IsIndexed || m.IsKey) continue;
                List<string> cols = new List<string> { m.MappingField };
                cols.AddRange(IndexColumns(ci, m.IndexAdditionalFields));
                string name = m.IndexName ?? ("i" + string.Join("_", cols) + "_" + ci.TableName);
                CreateIndex(ci, name, cols, m.IsUniqueIndex);
            }
            foreach (string index in ci.Indices)
            {
                List<string> cols = IndexColumns(ci, index).ToList();
                if (cols.Count > 0) CreateIndex(ci, "i" + string.Join("_", cols) + "_" + ci.TableName, cols, false);
            }
            // the intermediate tables of many-to-many associations
            foreach (XPMemberInfo m in ci.Members.Where(x => x.Owner == ci && x.IsManyToMany))
                EnsureIntermediateTable(m);
        }

        static IEnumerable<string> IndexColumns(XPClassInfo ci, string memberNames)
        {
            if (string.IsNullOrEmpty(memberNames)) yield break;
            foreach (string raw in memberNames.Split(';', ','))
            {
                string name = raw.Trim();
                if (name.Length == 0) continue;
                XPMemberInfo m = ci.OwnMembers.FirstOrDefault(x => x.Name == name) ?? ci.OwnMembers.FirstOrDefault(x => x.MappingField == name);
                yield return m != null ? m.MappingField : name;
            }
        }

        void CreateIndex(XPClassInfo ci, string name, List<string> columns, bool unique)
        {
            Execute("CREATE " + (unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + QuoteName(name) + " ON " + QuoteName(ci.TableName)
                + " (" + string.Join(", ", columns.Select(QuoteName)) + ")", null);
        }

        void EnsureIntermediateTable(XPMemberInfo m)
        {
            ManyToManyInfo link = ManyToManyInfo.For(m);
            if (checkedTables.Contains(link.TableName)) return;
            checkedTables.Add(link.TableName);
            Execute("CREATE TABLE IF NOT EXISTS " + QuoteName(link.TableName) + " (\"OID\" serial PRIMARY KEY, "
                + QuoteName(link.ThisColumn) + " " + SqlType(link.ThisKeyType, 100) + ", "
                + QuoteName(link.OtherColumn) + " " + SqlType(link.OtherKeyType, 100) + ")", null);
        }

        static string ColumnType(XPMemberInfo m, XPClassInfo table)
        {
            if (m.IsKey && table.BaseClass == null && m.IsAutoGenerate)
            {
                Type kt = m.StorageType;
                if (kt == typeof(long)) return "bigserial";
                if (kt == typeof(int) || kt == typeof(short)) return "serial";
            }
            if (m.DbTypeName != null) return m.DbTypeName;
            return SqlType(m.StorageType, m.MappingFieldSize);
        }

        internal static string SqlType(Type t, int size)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsEnum) t = Enum.GetUnderlyingType(t);
            if (t == typeof(string)) return size <= 0 ? "text" : "varchar(" + size.ToString(CultureInfo.InvariantCulture) + ")";
            if (t == typeof(bool)) return "boolean";
            if (t == typeof(byte) || t == typeof(sbyte) || t == typeof(short)) return "smallint";
            if (t == typeof(ushort) || t == typeof(int)) return "integer";
            if (t == typeof(uint) || t == typeof(long)) return "bigint";
            if (t == typeof(ulong)) return "numeric(20,0)";
            if (t == typeof(float)) return "real";
            if (t == typeof(double) || t == typeof(TimeSpan)) return "double precision";
            if (t == typeof(decimal)) return "numeric(28,8)";
            if (t == typeof(DateTime)) return "timestamp";
            if (t == typeof(Guid)) return "uuid";
            if (t == typeof(char)) return "char(1)";
            if (t == typeof(byte[])) return "bytea";
            return "text";
        }
    }

    /// <summary>The intermediate table of a many-to-many association.</summary>
    internal sealed class ManyToManyInfo
    {
        public string TableName;
        public string ThisColumn;
        public string OtherColumn;
        public Type ThisKeyType;
        public Type OtherKeyType;

        public static ManyToManyInfo For(XPMemberInfo collection)
        {
            XPMemberInfo other = collection.GetAssociatedMember();
            string[] names = { collection.Name, other.Name };
            ManyToManyInfo info = new ManyToManyInfo();
            info.TableName = collection.UseAssociationNameAsIntermediateTableName || other.UseAssociationNameAsIntermediateTableName
                ? collection.AssociationName
                : string.Join("_", names.OrderBy(n => n, StringComparer.Ordinal));
            // each side's column is named after the collection that lists the other side
            info.ThisColumn = other.Name;
            info.OtherColumn = collection.Name;
            info.ThisKeyType = collection.Owner.KeyProperty.StorageType;
            info.OtherKeyType = other.Owner.KeyProperty.StorageType;
            return info;
        }
    }
}

namespace DevExpress.Xpo.DB.Exceptions
{
    public class SqlExecutionErrorException : Exception
    {
        public SqlExecutionErrorException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class ConstraintViolationException : SqlExecutionErrorException
    {
        public ConstraintViolationException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class UnableToOpenDatabaseException : Exception
    {
        public UnableToOpenDatabaseException(string connectionString, Exception innerException)
            : base("Unable to open database: " + (innerException != null ? innerException.Message : ""), innerException) { }
    }

    public class SchemaCorrectionNeededException : Exception
    {
        public SchemaCorrectionNeededException(string message) : base(message) { }
    }

    public class LockingException : Exception
    {
        public LockingException() : base("The object was changed by another user since it was loaded.") { }
    }
}

namespace DevExpress.Xpo.DB.Helpers
{
    public static class ConnectionStringParser
    {
        public static string GetPartByName(string connectionString, string partName)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = connectionString ?? "";
            object v;
            return b.TryGetValue(partName, out v) ? Convert.ToString(v) : string.Empty;
        }

        public static string RemovePartByName(string connectionString, string partName)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = connectionString ?? "";
            b.Remove(partName);
            return b.ConnectionString;
        }
    }
}
