// Stand-in for DevExpress XPO written for this project: reads rows of the persistent classes'
// tables into objects (identity map, references resolved by key), filtering and sorting by
// criteria (the simple parts in SQL, the rest in memory).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>Converts between member values and column values.</summary>
    internal static class ValueMapper
    {
        public static object ToMember(Type memberType, object value)
        {
            if (value is DBNull) value = null;
            Type t = Nullable.GetUnderlyingType(memberType) ?? memberType;
            if (value == null)
                return memberType.IsValueType && Nullable.GetUnderlyingType(memberType) == null ? Activator.CreateInstance(memberType) : null;
            if (t.IsInstanceOfType(value)) return value;
            if (t.IsEnum)
            {
                if (value is string) return Enum.Parse(t, (string)value);
                return Enum.ToObject(t, Convert.ChangeType(value, Enum.GetUnderlyingType(t), CultureInfo.InvariantCulture));
            }
            if (t == typeof(TimeSpan)) return TimeSpan.FromSeconds(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            if (t == typeof(Guid)) return value is string ? new Guid((string)value) : (Guid)value;
            if (t == typeof(char)) { string s = Convert.ToString(value, CultureInfo.InvariantCulture); return s.Length > 0 ? s[0] : '\0'; }
            if (t == typeof(byte[])) return value is string ? Encoding.UTF8.GetBytes((string)value) : (byte[])value;
            if (t == typeof(DateTime) && value is DateTimeOffset) return ((DateTimeOffset)value).LocalDateTime;
            if (t == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (t == typeof(object)) return value;
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        /// <summary>The value written to the member's column.</summary>
        public static object ToStorage(XPMemberInfo m, object value)
        {
            if (m.Converter != null) return m.Converter.ConvertToStorageType(value);
            PersistentBase pb = value as PersistentBase;
            if (pb != null) return pb.ClassInfo.GetId(pb);
            return value;
        }

        public static object FromStorage(XPMemberInfo m, object value)
        {
            if (value is DBNull) value = null;
            if (m.Converter != null)
            {
                object converted = m.Converter.ConvertFromStorageType(value);
                return converted == null ? ToMember(m.MemberType, null) : ToMember(m.MemberType, converted);
            }
            return ToMember(m.MemberType, value);
        }
    }

    /// <summary>Loads objects of one session.</summary>
    internal sealed class ObjectLoader
    {
        readonly Session session;
        readonly PostgreSqlConnectionProvider provider;
        readonly List<PersistentBase> loadedNow = new List<PersistentBase>();
        readonly HashSet<PersistentBase> loadedSet = new HashSet<PersistentBase>();
        readonly List<KeyValuePair<PersistentBase, object[]>> pendingRefs = new List<KeyValuePair<PersistentBase, object[]>>();

        public ObjectLoader(Session session)
        {
            this.session = session;
            provider = session.Provider;
        }

        sealed class Query
        {
            public XPClassInfo Class;
            public List<XPClassInfo> Chain;
            public List<string> Conditions = new List<string>();
            public List<KeyValuePair<string, object>> Parameters = new List<KeyValuePair<string, object>>();
            public string OrderBy;
            public string Limit;

            public string Alias(XPClassInfo table) { return "t" + Chain.IndexOf(table); }

            public string Column(XPMemberInfo m)
            {
                XPClassInfo table = Chain.Last(c => c.OwnMembers.Contains(m));
                if (m.IsKey) table = Chain[0];
                return Alias(table) + "." + PostgreSqlConnectionProvider.QuoteName(m.MappingField);
            }

            public string AddParameter(object value)
            {
                string name = "w" + Parameters.Count;
                Parameters.Add(new KeyValuePair<string, object>(name, value));
                return "@" + name;
            }
        }

        Query NewQuery(XPClassInfo ci, bool selectDeleted)
        {
            Query q = new Query { Class = ci, Chain = ci.TableChain.ToList() };
            XPClassInfo root = q.Chain[0];
            if (root.DeferredDeletion && !selectDeleted)
                q.Conditions.Add(q.Alias(root) + "." + PostgreSqlConnectionProvider.QuoteName(XPClassInfo.GCRecordFieldName) + " IS NULL");
            return q;
        }

        string BuildSql(Query q)
        {
            List<string> cols = new List<string>();
            XPClassInfo root = q.Chain[0];
            foreach (XPClassInfo table in q.Chain)
                foreach (XPMemberInfo m in table.OwnMembers)
                    if (!(table != root && m.IsKey)) cols.Add(q.Alias(table) + "." + PostgreSqlConnectionProvider.QuoteName(m.MappingField));
            if (root.OptimisticLocking) cols.Add(q.Alias(root) + "." + PostgreSqlConnectionProvider.QuoteName(XPClassInfo.OptimisticLockFieldName));
            StringBuilder sql = new StringBuilder("SELECT ").Append(string.Join(", ", cols)).Append(" FROM ");
            sql.Append(PostgreSqlConnectionProvider.QuoteName(root.TableName)).Append(' ').Append(q.Alias(root));
            string rootKey = q.Alias(root) + "." + PostgreSqlConnectionProvider.QuoteName(root.KeyProperty.MappingField);
            foreach (XPClassInfo table in q.Chain.Skip(1))
                sql.Append(" INNER JOIN ").Append(PostgreSqlConnectionProvider.QuoteName(table.TableName)).Append(' ').Append(q.Alias(table))
                   .Append(" ON ").Append(q.Alias(table)).Append('.').Append(PostgreSqlConnectionProvider.QuoteName(table.KeyProperty.MappingField)).Append(" = ").Append(rootKey);
            if (q.Conditions.Count > 0) sql.Append(" WHERE ").Append(string.Join(" AND ", q.Conditions.Select(c => "(" + c + ")")));
            if (q.OrderBy != null) sql.Append(" ORDER BY ").Append(q.OrderBy);
            if (q.Limit != null) sql.Append(q.Limit);
            return sql.ToString();
        }

        void Prepare(XPClassInfo ci)
        {
            if (ci.KeyProperty == null) throw new Exceptions.KeyPropertyAbsentException(ci.FullName);
            session.Layer.EnsureSchema(new[] { ci });
        }

        List<PersistentBase> Run(Query q, bool refresh)
        {
            SelectStatementResult result = provider.Select(BuildSql(q), q.Parameters);
            List<PersistentBase> objects = MaterializeRows(q, result.Rows, refresh);
            ResolveReferences();
            return objects;
        }

        public List<PersistentBase> LoadByKeys(XPClassInfo ci, IList<object> keys) { return LoadByKeys(ci, keys, false); }

        public List<PersistentBase> LoadByKeys(XPClassInfo ci, IList<object> keys, bool forceRefresh)
        {
            Prepare(ci);
            List<PersistentBase> result = new List<PersistentBase>();
            for (int start = 0; start < keys.Count; start += 500)
            {
                Query q = NewQuery(ci, false);
                List<string> names = keys.Skip(start).Take(500).Select(k => q.AddParameter(k)).ToList();
                q.Conditions.Add(q.Column(ci.KeyProperty) + " IN (" + string.Join(", ", names) + ")");
                SelectStatementResult rows = provider.Select(BuildSql(q), q.Parameters);
                result.AddRange(MaterializeRows(q, rows.Rows, forceRefresh));
            }
            ResolveReferences();
            return result;
        }

        /// <summary>Objects matching criteria: simple conditions go to SQL, all of it is checked in memory.</summary>
        public ICollection Load(XPClassInfo ci, CriteriaOperator criteria, SortingCollection sorting, int skip, int top, bool selectDeleted)
        {
            Prepare(ci);
            Query q = NewQuery(ci, selectDeleted);
            SqlCriteria translator = new SqlCriteria(q.Class, q.Column, q.AddParameter);
            bool full;
            string where = translator.Translate(criteria, out full);
            if (where != null) q.Conditions.Add(where);
            string orderBy = null;
            bool sortInSql = true;
            if (sorting != null && sorting.Count > 0)
            {
                List<string> terms = new List<string>();
                foreach (SortProperty sp in sorting)
                {
                    OperandProperty p = sp.Property as OperandProperty;
                    XPMemberInfo m = p == null ? null : SqlCriteria.DirectMember(ci, p.PropertyName);
                    if (m == null || m.Converter != null) { sortInSql = false; break; }
                    terms.Add(provider.FormatOrder(q.Column(m), sp.Direction));
                }
                if (sortInSql) orderBy = string.Join(", ", terms);
            }
            q.OrderBy = orderBy;
            if (full && sortInSql && (top > 0 || skip > 0))
            {
                if (top > 0) q.Limit = " LIMIT " + top.ToString(CultureInfo.InvariantCulture);
                if (skip > 0) q.Limit += " OFFSET " + skip.ToString(CultureInfo.InvariantCulture);
            }
            List<PersistentBase> objects = Run(q, false);
            IEnumerable<PersistentBase> filtered = objects.Where(o => !o.IsDeleted || selectDeleted);
            if (!full && !ReferenceEquals(criteria, null))
            {
                ExpressionEvaluator ev = new ExpressionEvaluator(criteria);
                filtered = filtered.Where(o => ev.Fit(o));
            }
            List<PersistentBase> list = filtered.ToList();
            if (!sortInSql) list = SortInMemory(list.Cast<object>(), sorting).Cast<PersistentBase>().ToList();
            if (q.Limit == null)
            {
                IEnumerable<PersistentBase> r = list;
                if (skip > 0) r = r.Skip(skip);
                if (top > 0) r = r.Take(top);
                list = r.ToList();
            }
            return list;
        }

        internal static List<object> SortInMemory(IEnumerable<object> items, SortingCollection sorting)
        {
            List<object> list = items.ToList();
            if (sorting == null || sorting.Count == 0) return list;
            List<ExpressionEvaluator> evs = sorting.Cast<SortProperty>().Select(s => new ExpressionEvaluator(s.Property)).ToList();
            List<SortingDirection> dirs = sorting.Cast<SortProperty>().Select(s => s.Direction).ToList();
            ExpressionEvaluator cmp = new ExpressionEvaluator(null);
            List<KeyValuePair<object, object[]>> keyed = list.Select(o => new KeyValuePair<object, object[]>(o, evs.Select(e => e.Evaluate(o)).ToArray())).ToList();
            Comparison<KeyValuePair<object, object[]>> comparison = (a, b) =>
            {
                for (int i = 0; i < evs.Count; i++)
                {
                    int c = cmp.CompareValues(a.Value[i], b.Value[i]);
                    if (c != 0) return dirs[i] == SortingDirection.Ascending ? c : -c;
                }
                return 0;
            };
            // stable sort
            List<KeyValuePair<object, object[]>> sorted = keyed.Select((k, i) => new { k, i }).OrderBy(x => x.k, Comparer<KeyValuePair<object, object[]>>.Create(comparison)).ThenBy(x => x.i).Select(x => x.k).ToList();
            return sorted.Select(k => k.Key).ToList();
        }

        /// <summary>The objects for rows of a class; rows that belong to a subclass become objects of that subclass.</summary>
        List<PersistentBase> MaterializeRows(Query q, SelectStatementResultRow[] rows, bool refresh)
        {
            XPClassInfo ci = q.Class;
            if (rows.Length == 0 || ci.DerivedClasses.Count == 0)
                return rows.Select(r => Materialize(q, r.Values, refresh)).ToList();
            XPClassInfo root = q.Chain[0];
            int keyIndex = root.OwnMembers.IndexOf(root.KeyProperty);
            List<object> keys = rows.Select(r => Session.NormalizeKey(ci, r.Values[keyIndex])).ToList();
            Dictionary<object, XPClassInfo> actual = new Dictionary<object, XPClassInfo>();
            FindActualClasses(ci, keys, actual);
            Dictionary<object, PersistentBase> derivedObjects = new Dictionary<object, PersistentBase>();
            foreach (IGrouping<XPClassInfo, KeyValuePair<object, XPClassInfo>> g in actual.GroupBy(kv => kv.Value))
            {
                List<object> dk = g.Select(kv => kv.Key).ToList();
                for (int start = 0; start < dk.Count; start += 500)
                {
                    Query dq = NewQuery(g.Key, true);
                    List<string> names = dk.Skip(start).Take(500).Select(k => dq.AddParameter(k)).ToList();
                    dq.Conditions.Add(dq.Column(g.Key.KeyProperty) + " IN (" + string.Join(", ", names) + ")");
                    foreach (SelectStatementResultRow row in provider.Select(BuildSql(dq), dq.Parameters).Rows)
                    {
                        PersistentBase o = Materialize(dq, row.Values, refresh);
                        derivedObjects[Session.NormalizeKey(g.Key, g.Key.GetId(o))] = o;
                    }
                }
            }
            List<PersistentBase> result = new List<PersistentBase>(rows.Length);
            for (int i = 0; i < rows.Length; i++)
            {
                PersistentBase o;
                result.Add(derivedObjects.TryGetValue(keys[i], out o) ? o : Materialize(q, rows[i].Values, refresh));
            }
            return result;
        }

        /// <summary>For each key, the most derived class that has a row for it.</summary>
        void FindActualClasses(XPClassInfo parent, List<object> keys, Dictionary<object, XPClassInfo> actual)
        {
            foreach (XPClassInfo d in parent.DerivedClasses)
            {
                if (!provider.TableExists(d.TableName)) continue;
                List<object> found = new List<object>();
                for (int start = 0; start < keys.Count; start += 500)
                {
                    List<KeyValuePair<string, object>> ps = keys.Skip(start).Take(500).Select((k, i) => new KeyValuePair<string, object>("k" + i, k)).ToList();
                    string sql = "SELECT " + PostgreSqlConnectionProvider.QuoteName(d.KeyProperty.MappingField) + " FROM " + PostgreSqlConnectionProvider.QuoteName(d.TableName)
                        + " WHERE " + PostgreSqlConnectionProvider.QuoteName(d.KeyProperty.MappingField) + " IN (" + string.Join(", ", ps.Select(p => "@" + p.Key)) + ")";
                    foreach (SelectStatementResultRow row in provider.Select(sql, ps).Rows)
                        found.Add(Session.NormalizeKey(d, row.Values[0]));
                }
                foreach (object k in found) actual[k] = d;
                if (found.Count > 0) FindActualClasses(d, found, actual);
            }
        }

        /// <summary>The object for a row: the one in the identity map (refreshed unless it holds unsaved changes) or a new one.</summary>
        PersistentBase Materialize(Query q, object[] values, bool forceRefresh)
        {
            XPClassInfo ci = q.Class;
            XPClassInfo root = q.Chain[0];
            List<KeyValuePair<XPMemberInfo, object>> columns = new List<KeyValuePair<XPMemberInfo, object>>();
            int i = 0;
            foreach (XPClassInfo table in q.Chain)
                foreach (XPMemberInfo m in table.OwnMembers)
                    if (!(table != root && m.IsKey)) columns.Add(new KeyValuePair<XPMemberInfo, object>(m, values[i++]));
            object lockValue = root.OptimisticLocking ? values[i++] : null;
            object key = Session.NormalizeKey(ci, columns.First(c => c.Key.IsKey).Value);
            PersistentBase obj;
            bool exists = session.TryGetFromMap(ci, key, out obj) && ci.ClassType.IsInstanceOfType(obj);
            if (exists && !forceRefresh && (session.IsModified(obj) || obj.IsDeleted || loadedSet.Contains(obj))) return obj;
            if (!exists)
            {
                obj = session.CreateObjectInstance(ci, true);
                session.PutInMap(ci, key, obj);
            }
            obj.loading++;
            try
            {
                if (!exists) obj.RaiseLoading();
                List<object> refKeys = new List<object>();
                foreach (KeyValuePair<XPMemberInfo, object> c in columns)
                {
                    XPMemberInfo m = c.Key;
                    if (m.IsReferenceMember && m.Converter == null)
                    {
                        refKeys.Add(c.Value is DBNull ? null : c.Value);
                        continue;
                    }
                    refKeys.Add(null);
                    m.SetValue(obj, ValueMapper.FromStorage(m, c.Value));
                }
                obj.lockValue = lockValue == null ? 0 : Convert.ToInt32(lockValue);
                pendingRefs.Add(new KeyValuePair<PersistentBase, object[]>(obj, columns.Select((c, n) => c.Key.IsReferenceMember && c.Key.Converter == null ? (object)new RefSlot { Member = c.Key, Key = refKeys[n] } : null).Where(x => x != null).ToArray()));
            }
            finally { obj.loading--; }
            if (loadedSet.Add(obj)) loadedNow.Add(obj);
            return obj;
        }

        sealed class RefSlot
        {
            public XPMemberInfo Member;
            public object Key;
        }

        /// <summary>Sets the reference members of the rows just read, loading the referenced objects by key.</summary>
        void ResolveReferences()
        {
            while (pendingRefs.Count > 0)
            {
                List<KeyValuePair<PersistentBase, object[]>> batch = pendingRefs.ToList();
                pendingRefs.Clear();
                // load what is missing, grouped by referenced class
                Dictionary<XPClassInfo, HashSet<object>> missing = new Dictionary<XPClassInfo, HashSet<object>>();
                foreach (KeyValuePair<PersistentBase, object[]> entry in batch)
                    foreach (RefSlot slot in entry.Value.Cast<RefSlot>())
                    {
                        if (slot.Key == null) continue;
                        XPClassInfo rc = slot.Member.ReferenceType;
                        object key = Session.NormalizeKey(rc, slot.Key);
                        PersistentBase found;
                        if (session.TryGetFromMap(rc, key, out found) && rc.ClassType.IsInstanceOfType(found)) continue;
                        HashSet<object> set;
                        if (!missing.TryGetValue(rc, out set)) { set = new HashSet<object>(); missing[rc] = set; }
                        set.Add(key);
                    }
                foreach (KeyValuePair<XPClassInfo, HashSet<object>> m in missing)
                    LoadKeysNoResolve(m.Key, m.Value.ToList());
                foreach (KeyValuePair<PersistentBase, object[]> entry in batch)
                {
                    PersistentBase obj = entry.Key;
                    obj.loading++;
                    try
                    {
                        foreach (RefSlot slot in entry.Value.Cast<RefSlot>())
                        {
                            PersistentBase target = null;
                            if (slot.Key != null)
                            {
                                XPClassInfo rc = slot.Member.ReferenceType;
                                session.TryGetFromMap(rc, Session.NormalizeKey(rc, slot.Key), out target);
                                if (target != null && !rc.ClassType.IsInstanceOfType(target)) target = null;
                            }
                            slot.Member.SetValue(obj, target);
                        }
                    }
                    finally { obj.loading--; }
                }
            }
            List<PersistentBase> done = loadedNow.ToList();
            foreach (PersistentBase obj in done)
            {
                ObjectWriter.TakeSnapshot(obj);
            }
            foreach (PersistentBase obj in done)
            {
                obj.loading++;
                try { obj.RaiseLoaded(); } finally { obj.loading--; }
            }
        }

        void LoadKeysNoResolve(XPClassInfo ci, List<object> keys)
        {
            Prepare(ci);
            for (int start = 0; start < keys.Count; start += 500)
            {
                Query q = NewQuery(ci, true);
                List<string> names = keys.Skip(start).Take(500).Select(k => q.AddParameter(k)).ToList();
                q.Conditions.Add(q.Column(ci.KeyProperty) + " IN (" + string.Join(", ", names) + ")");
                SelectStatementResult rows = provider.Select(BuildSql(q), q.Parameters);
                MaterializeRows(q, rows.Rows, false);
            }
        }
    }

    /// <summary>Turns the simple parts of a criteria into a SQL condition over direct columns.</summary>
    internal sealed class SqlCriteria
    {
        readonly XPClassInfo ci;
        readonly Func<XPMemberInfo, string> column;
        readonly Func<object, string> addParameter;

        public SqlCriteria(XPClassInfo ci, Func<XPMemberInfo, string> column, Func<object, string> addParameter)
        {
            this.ci = ci; this.column = column; this.addParameter = addParameter;
        }

        /// <summary>A member stored in a column of the class's tables, named directly (no path).</summary>
        public static XPMemberInfo DirectMember(XPClassInfo ci, string name)
        {
            if (name == null || name.Contains(".") || name.Contains("^")) return null;
            XPMemberInfo m = ci.Members.FirstOrDefault(x => x.Name == name);
            return m != null && m.IsPersistent ? m : null;
        }

        public string Translate(CriteriaOperator op, out bool full)
        {
            full = true;
            if (ReferenceEquals(op, null)) return null;
            GroupOperator g = op as GroupOperator;
            if (g != null && g.OperatorType == GroupOperatorType.And)
            {
                List<string> parts = new List<string>();
                foreach (CriteriaOperator o in g.Operands)
                {
                    bool partFull;
                    string s = Translate(o, out partFull);
                    if (s != null) parts.Add("(" + s + ")");
                    if (!partFull) full = false;
                }
                return parts.Count == 0 ? null : string.Join(" AND ", parts);
            }
            string exact = TranslateExact(op);
            if (exact == null) full = false;
            return exact;
        }

        string TranslateExact(CriteriaOperator op)
        {
            if (!(op is OperandValue) && !(op is GroupOperator) && !(op is AggregateOperand) && !HasProperty(op))
            {
                // a condition over constants only, such as 1=1
                object v;
                try { v = new ExpressionEvaluator(op).Evaluate(null); }
                catch (Exception) { return null; }
                return v is bool ? ((bool)v ? "TRUE" : "FALSE") : null;
            }
            GroupOperator g = op as GroupOperator;
            if (g != null)
            {
                List<string> parts = new List<string>();
                foreach (CriteriaOperator o in g.Operands)
                {
                    string s = TranslateExact(o);
                    if (s == null) return null;
                    parts.Add("(" + s + ")");
                }
                return string.Join(g.OperatorType == GroupOperatorType.And ? " AND " : " OR ", parts);
            }
            BinaryOperator b = op as BinaryOperator;
            if (b != null)
            {
                CriteriaOperator left = b.LeftOperand, right = b.RightOperand;
                BinaryOperatorType type = b.OperatorType;
                if (left is OperandValue && right is OperandProperty)
                {
                    CriteriaOperator t = left; left = right; right = t;
                    type = Flip(type);
                }
                OperandProperty p = left as OperandProperty;
                OperandValue v = right as OperandValue;
                if (p == null || v == null) return null;
                XPMemberInfo m = DirectMember(ci, p.PropertyName);
                if (m == null || m.Converter != null) return null;
                object value;
                if (!TryValue(m, v.Value, out value)) return null;
                string col = column(m);
                if (value == null)
                {
                    if (type == BinaryOperatorType.Equal) return col + " IS NULL";
                    if (type == BinaryOperatorType.NotEqual) return col + " IS NOT NULL";
                    return null;
                }
                switch (type)
                {
                    case BinaryOperatorType.Equal: return col + " = " + addParameter(value);
                    case BinaryOperatorType.NotEqual: return "(" + col + " <> " + addParameter(value) + " OR " + col + " IS NULL)";
                    case BinaryOperatorType.Greater: return col + " > " + addParameter(value);
                    case BinaryOperatorType.GreaterOrEqual: return col + " >= " + addParameter(value);
                    case BinaryOperatorType.Less: return col + " < " + addParameter(value);
                    case BinaryOperatorType.LessOrEqual: return col + " <= " + addParameter(value);
                    case BinaryOperatorType.Like:
                        return m.StorageType == typeof(string) ? col + " LIKE " + addParameter(value) : null;
                }
                return null;
            }
            UnaryOperator u = op as UnaryOperator;
            if (u != null)
            {
                if (u.OperatorType == UnaryOperatorType.IsNull)
                {
                    OperandProperty p = u.Operand as OperandProperty;
                    XPMemberInfo m = p == null ? null : DirectMember(ci, p.PropertyName);
                    return m == null || m.Converter != null ? null : column(m) + " IS NULL";
                }
                if (u.OperatorType == UnaryOperatorType.Not)
                {
                    UnaryOperator inner = u.Operand as UnaryOperator;
                    if (inner != null && inner.OperatorType == UnaryOperatorType.IsNull)
                    {
                        string s = TranslateExact(inner);
                        return s == null ? null : s.Replace(" IS NULL", " IS NOT NULL");
                    }
                }
                return null;
            }
            InOperator inOp = op as InOperator;
            if (inOp != null)
            {
                OperandProperty p = inOp.LeftOperand as OperandProperty;
                XPMemberInfo m = p == null ? null : DirectMember(ci, p.PropertyName);
                if (m == null || m.Converter != null || inOp.Operands.Count == 0) return null;
                List<string> names = new List<string>();
                foreach (CriteriaOperator o in inOp.Operands)
                {
                    OperandValue v = o as OperandValue;
                    object value;
                    if (v == null || !TryValue(m, v.Value, out value) || value == null) return null;
                    names.Add(addParameter(value));
                }
                return column(m) + " IN (" + string.Join(", ", names) + ")";
            }
            BetweenOperator bt = op as BetweenOperator;
            if (bt != null)
            {
                OperandProperty p = bt.TestExpression as OperandProperty;
                OperandValue lo = bt.BeginExpression as OperandValue, hi = bt.EndExpression as OperandValue;
                XPMemberInfo m = p == null ? null : DirectMember(ci, p.PropertyName);
                if (m == null || m.Converter != null || lo == null || hi == null) return null;
                object a, c;
                if (!TryValue(m, lo.Value, out a) || !TryValue(m, hi.Value, out c) || a == null || c == null) return null;
                return column(m) + " >= " + addParameter(a) + " AND " + column(m) + " <= " + addParameter(c);
            }
            OperandValue constant = op as OperandValue;
            if (constant != null && constant.Value is bool) return (bool)constant.Value ? "TRUE" : "FALSE";
            return null;
        }

        static bool HasProperty(CriteriaOperator op)
        {
            if (ReferenceEquals(op, null) || op is OperandValue) return false;
            if (op is OperandProperty || op is AggregateOperand) return true;
            BinaryOperator b = op as BinaryOperator;
            if (b != null) return HasProperty(b.LeftOperand) || HasProperty(b.RightOperand);
            UnaryOperator u = op as UnaryOperator;
            if (u != null) return HasProperty(u.Operand);
            GroupOperator g = op as GroupOperator;
            if (g != null) return g.Operands.Any(HasProperty);
            InOperator i = op as InOperator;
            if (i != null) return HasProperty(i.LeftOperand) || i.Operands.Any(HasProperty);
            BetweenOperator bt = op as BetweenOperator;
            if (bt != null) return HasProperty(bt.TestExpression) || HasProperty(bt.BeginExpression) || HasProperty(bt.EndExpression);
            FunctionOperator f = op as FunctionOperator;
            if (f != null) return f.OperatorType == FunctionOperatorType.Custom || f.OperatorType == FunctionOperatorType.CustomNonDeterministic || f.Operands.Any(HasProperty);
            return true;
        }

        static BinaryOperatorType Flip(BinaryOperatorType t)
        {
            switch (t)
            {
                case BinaryOperatorType.Greater: return BinaryOperatorType.Less;
                case BinaryOperatorType.Less: return BinaryOperatorType.Greater;
                case BinaryOperatorType.GreaterOrEqual: return BinaryOperatorType.LessOrEqual;
                case BinaryOperatorType.LessOrEqual: return BinaryOperatorType.GreaterOrEqual;
                default: return t;
            }
        }

        /// <summary>The value in the column's type, or false when it cannot be compared in SQL the same way.</summary>
        static bool TryValue(XPMemberInfo m, object value, out object result)
        {
            result = null;
            if (value == null || value is DBNull) return true;
            PersistentBase pb = value as PersistentBase;
            if (m.IsReferenceMember)
            {
                if (pb == null)
                {
                    // a key value compared with a reference
                    try { result = ValueMapper.ToMember(m.StorageType, value); return true; }
                    catch (Exception) { return false; }
                }
                if (pb.Session != null && pb.Session.IsNewObject(pb)) return false;
                result = pb.ClassInfo.GetId(pb);
                return result != null;
            }
            if (pb != null) return false;
            Type st = m.StorageType;
            if (st == typeof(string))
            {
                if (!(value is string)) return false;
                result = value;
                return true;
            }
            if (value is string && st != typeof(Guid)) return false;
            if (st == typeof(ulong) || st == typeof(TimeSpan) || st == typeof(char) || st == typeof(byte[])) return false;
            try
            {
                object v = value is Enum ? Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType())) : value;
                if (st == typeof(bool) && !(v is bool)) return false;
                if (st == typeof(DateTime) && !(v is DateTime)) return false;
                if (st == typeof(Guid)) { result = v is Guid ? v : new Guid(v.ToString()); return true; }
                if (v is bool || v is DateTime)
                {
                    if (v.GetType() != st) return false;
                    result = v;
                    return true;
                }
                // numbers: keep the exact value; a fraction compared with an integer column stays in memory
                decimal d = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                if (st == typeof(double) || st == typeof(float)) { result = Convert.ToDouble(v, CultureInfo.InvariantCulture); return true; }
                if (st == typeof(decimal)) { result = d; return true; }
                if (d != Math.Truncate(d)) return false;
                if (st == typeof(byte) || st == typeof(sbyte) || st == typeof(short)) { if (d < short.MinValue || d > short.MaxValue) return false; result = (short)d; return true; }
                if (st == typeof(int) || st == typeof(ushort)) { if (d < int.MinValue || d > int.MaxValue) return false; result = (int)d; return true; }
                if (st == typeof(long) || st == typeof(uint)) { if (d < long.MinValue || d > long.MaxValue) return false; result = (long)d; return true; }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
