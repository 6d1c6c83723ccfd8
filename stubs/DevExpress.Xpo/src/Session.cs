// Stand-in for DevExpress XPO written for this project: Session and UnitOfWork (identity map,
// loading by key and criteria, saving, deleting, transactions, running given SQL).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum PersistentCriteriaEvaluationBehavior { BeforeTransaction, InTransaction }

    public enum LockingOption { None, Optimistic }

    /// <summary>Loads and saves persistent objects through a data layer, keeping one object per row.</summary>
    public class Session : Component, IXPDictionaryProvider, ISupportInitialize
    {
        IDataLayer dataLayer;
        string connectionString;
        IDisposable[] disposeOnDisconnect;
        readonly Dictionary<XPClassInfo, Dictionary<object, PersistentBase>> identityMap = new Dictionary<XPClassInfo, Dictionary<object, PersistentBase>>();
        internal readonly HashSet<PersistentBase> newObjects = new HashSet<PersistentBase>();
        readonly List<PersistentBase> toSave = new List<PersistentBase>();
        readonly List<PersistentBase> toDelete = new List<PersistentBase>();
        readonly List<LinkChange> linkChanges = new List<LinkChange>();
        int objectsLoading;
        bool explicitTransaction;

        internal sealed class LinkChange
        {
            public XPMemberInfo Member;
            public PersistentBase Owner;
            public PersistentBase Item;
            public bool Add;
        }

        public Session() : this((IDataLayer)null) { }

        public void BeginInit() { }
        public void EndInit() { }
        public Session(IContainer container) : this((IDataLayer)null)
        {
            if (container != null) container.Add(this);
        }

        public Session(IDataLayer layer, params IDisposable[] disposeOnDisconnect)
        {
            dataLayer = layer;
            this.disposeOnDisconnect = disposeOnDisconnect;
        }

        public Session(XPDictionary dictionary) : this((IDataLayer)null) { ownDictionary = dictionary; }

        readonly XPDictionary ownDictionary;

        /// <summary>The data layer; the default one when none was given.</summary>
        public IDataLayer DataLayer
        {
            get
            {
                if (dataLayer == null)
                {
                    if (!string.IsNullOrEmpty(connectionString))
                        dataLayer = XpoDefault.GetDataLayer(connectionString, AutoCreateOption);
                    else
                        dataLayer = XpoDefault.DataLayer;
                }
                return dataLayer;
            }
        }

        public XPDictionary Dictionary
        {
            get
            {
                if (ownDictionary != null) return ownDictionary;
                IDataLayer layer = DataLayer;
                return layer != null ? layer.Dictionary : XpoDefault.GetDictionary();
            }
        }

        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; dataLayer = null; }
        }

        AutoCreateOption autoCreateOption = AutoCreateOption.DatabaseAndSchema;
        public AutoCreateOption AutoCreateOption
        {
            get { return dataLayer != null ? dataLayer.AutoCreateOption : autoCreateOption; }
            set { autoCreateOption = value; }
        }

        public IDbConnection Connection
        {
            get { return DataLayer == null ? null : DataLayer.Connection; }
            set { dataLayer = value == null ? null : new SimpleDataLayer(PostgreSqlConnectionProvider.CreateProviderFromConnection(value, AutoCreateOption)); }
        }

        public bool IsConnected { get { return dataLayer != null; } }

        public void Connect()
        {
            if (DataLayer == null) throw new InvalidOperationException("No data layer: set XpoDefault.DataLayer or the session's ConnectionString.");
        }

        public void Connect(AutoCreateOption option) { AutoCreateOption = option; Connect(); }

        public void Disconnect()
        {
            if (disposeOnDisconnect != null)
                foreach (IDisposable d in disposeOnDisconnect) if (d != null) d.Dispose();
            disposeOnDisconnect = null;
        }

        public bool TrackPropertiesModifications { get; set; }
        public LockingOption LockingOption { get; set; }
        public PersistentCriteriaEvaluationBehavior PersistentCriteriaEvaluationBehavior { get; set; }
        public bool CaseSensitive { get; set; }

        internal PostgreSqlConnectionProvider Provider
        {
            get
            {
                IDataLayer layer = DataLayer;
                if (layer == null) throw new InvalidOperationException("The session has no data layer: set XpoDefault.DataLayer or the session's ConnectionString.");
                return ((BaseDataLayer)layer).Provider;
            }
        }

        internal BaseDataLayer Layer { get { return (BaseDataLayer)DataLayer; } }

        public XPClassInfo GetClassInfo(Type classType) { return Dictionary.GetClassInfo(classType); }

        /// <summary>The class info of this session's dictionary for a class info of any dictionary.</summary>
        internal XPClassInfo Own(XPClassInfo ci)
        {
            return ci == null || ReferenceEquals(ci.Dictionary, Dictionary) ? ci : Dictionary.GetClassInfo(ci.ClassType);
        }
        public XPClassInfo GetClassInfo(object theObject) { return Dictionary.GetClassInfo(theObject.GetType()); }
        public XPClassInfo GetClassInfo<T>() { return GetClassInfo(typeof(T)); }

        /// <summary>Creates the tables of the classes, as far as the data layer may create the schema.</summary>
        public void UpdateSchema(params Type[] types)
        {
            BaseDataLayer layer = DataLayer as BaseDataLayer;
            if (layer != null) layer.UpdateSchema(false, types.Select(GetClassInfo).ToArray());
        }

        // ---- state of objects ----

        public bool IsObjectsLoading { get { return objectsLoading > 0; } }

        protected virtual bool DefersChanges { get { return explicitTransaction; } }

        public bool InTransaction { get { return DefersChanges; } }

        internal void RegisterNewObject(PersistentBase obj)
        {
            newObjects.Add(obj);
            if (DefersChanges && !toSave.Contains(obj)) toSave.Add(obj);
        }

        internal void MarkChanged(PersistentBase obj)
        {
            if (DefersChanges && !obj.IsDeleted && !toSave.Contains(obj)) toSave.Add(obj);
        }

        public bool IsNewObject(object theObject) { return theObject is PersistentBase && newObjects.Contains((PersistentBase)theObject); }
        public bool IsObjectToSave(object theObject) { PersistentBase pb = theObject as PersistentBase; return pb != null && (toSave.Contains(pb) || IsModified(pb)); }
        public bool IsObjectToDelete(object theObject) { return theObject is PersistentBase && toDelete.Contains((PersistentBase)theObject); }
        public ICollection GetObjectsToSave() { return CollectToSave().ToList(); }
        public ICollection GetObjectsToDelete() { return toDelete.ToList(); }

        public object GetKeyValue(object theObject)
        {
            PersistentBase pb = theObject as PersistentBase;
            return pb == null ? null : pb.ClassInfo.GetId(pb);
        }

        Dictionary<object, PersistentBase> MapFor(XPClassInfo ci)
        {
            XPClassInfo root = ci.RootClass;
            Dictionary<object, PersistentBase> map;
            if (!identityMap.TryGetValue(root, out map))
            {
                map = new Dictionary<object, PersistentBase>();
                identityMap[root] = map;
            }
            return map;
        }

        internal IEnumerable<PersistentBase> AllObjects
        {
            get { return identityMap.Values.SelectMany(m => m.Values).Concat(newObjects).Distinct(); }
        }

        internal static object NormalizeKey(XPClassInfo ci, object key)
        {
            if (key == null || ci.KeyProperty == null) return key;
            PersistentBase pb = key as PersistentBase;
            if (pb != null) key = pb.ClassInfo.GetId(pb);
            return ValueMapper.ToMember(ci.KeyProperty.StorageType, key);
        }

        public object GetLoadedObjectByKey(XPClassInfo classInfo, object id)
        {
            PersistentBase obj;
            return MapFor(classInfo).TryGetValue(NormalizeKey(classInfo, id), out obj) && classInfo.ClassType.IsInstanceOfType(obj) ? obj : null;
        }

        public T GetLoadedObjectByKey<T>(object id) { return (T)GetLoadedObjectByKey(GetClassInfo(typeof(T)), id); }

        // ---- loading ----

        public T GetObjectByKey<T>(object id) { return (T)GetObjectByKey(GetClassInfo(typeof(T)), id, false); }
        public T GetObjectByKey<T>(object id, bool alwaysGetFromDb) { return (T)GetObjectByKey(GetClassInfo(typeof(T)), id, alwaysGetFromDb); }
        public object GetObjectByKey(Type classType, object id) { return GetObjectByKey(GetClassInfo(classType), id, false); }
        public object GetObjectByKey(Type classType, object id, bool alwaysGetFromDb) { return GetObjectByKey(GetClassInfo(classType), id, alwaysGetFromDb); }
        public object GetObjectByKey(XPClassInfo classInfo, object id) { return GetObjectByKey(classInfo, id, false); }

        public object GetObjectByKey(XPClassInfo classInfo, object id, bool alwaysGetFromDb)
        {
            if (id == null) return null;
            classInfo = Own(classInfo);
            if (classInfo.KeyProperty == null) throw new Exceptions.KeyPropertyAbsentException(classInfo.FullName);
            object key = NormalizeKey(classInfo, id);
            if (!alwaysGetFromDb)
            {
                object loaded = GetLoadedObjectByKey(classInfo, key);
                if (loaded != null) return ((PersistentBase)loaded).IsDeleted ? null : loaded;
            }
            List<PersistentBase> found = new ObjectLoader(this).LoadByKeys(classInfo, new[] { key });
            PersistentBase result = found.FirstOrDefault();
            return result != null && !result.IsDeleted ? result : null;
        }

        public ICollection GetObjectsByKey(XPClassInfo classInfo, ICollection idCollection, bool alwaysGetFromDb)
        {
            List<object> result = new List<object>();
            foreach (object id in idCollection) result.Add(GetObjectByKey(classInfo, id, alwaysGetFromDb));
            return result;
        }

        public T FindObject<T>(CriteriaOperator criteria) { return (T)FindObject(GetClassInfo(typeof(T)), criteria, false); }
        public T FindObject<T>(CriteriaOperator criteria, bool selectDeleted) { return (T)FindObject(GetClassInfo(typeof(T)), criteria, selectDeleted); }
        public T FindObject<T>(PersistentCriteriaEvaluationBehavior behavior, CriteriaOperator criteria) { return (T)FindObject(behavior, GetClassInfo(typeof(T)), criteria); }
        public object FindObject(Type classType, CriteriaOperator criteria) { return FindObject(GetClassInfo(classType), criteria, false); }
        public object FindObject(Type classType, CriteriaOperator criteria, bool selectDeleted) { return FindObject(GetClassInfo(classType), criteria, selectDeleted); }
        public object FindObject(XPClassInfo classInfo, CriteriaOperator criteria) { return FindObject(classInfo, criteria, false); }
        public object FindObject(PersistentCriteriaEvaluationBehavior behavior, Type classType, CriteriaOperator criteria) { return FindObject(behavior, GetClassInfo(classType), criteria); }

        public object FindObject(XPClassInfo classInfo, CriteriaOperator criteria, bool selectDeleted)
        {
            return GetObjects(classInfo, criteria, null, 0, 1, selectDeleted).Cast<object>().FirstOrDefault();
        }

        public object FindObject(PersistentCriteriaEvaluationBehavior behavior, XPClassInfo classInfo, CriteriaOperator criteria)
        {
            if (behavior == PersistentCriteriaEvaluationBehavior.InTransaction)
            {
                ExpressionEvaluator ev = new ExpressionEvaluator(criteria);
                foreach (PersistentBase pb in AllObjects)
                    if (classInfo.ClassType.IsInstanceOfType(pb) && !pb.IsDeleted && ev.Fit(pb)) return pb;
            }
            return FindObject(classInfo, criteria, false);
        }

        /// <summary>Objects of a class matching the criteria, sorted, as stored in the database.</summary>
        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int skipSelectedRecords, int topSelectedRecords, bool selectDeleted)
        {
            return new ObjectLoader(this).Load(Own(classInfo), criteria, sorting, skipSelectedRecords, topSelectedRecords, selectDeleted);
        }

        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force)
        {
            return GetObjects(classInfo, criteria, sorting, 0, topSelectedRecords, selectDeleted);
        }

        public ICollection<T> GetObjects<T>(CriteriaOperator criteria) { return GetObjects(GetClassInfo(typeof(T)), criteria, null, 0, 0, false).Cast<T>().ToList(); }

        public XPQuery<T> Query<T>() { return new XPQuery<T>(this); }

        public IQueryable<T> QueryInTransaction<T>() { return new XPQuery<T>(this, true); }

        /// <summary>Evaluates an aggregate expression (Count(), Max([x]) ...) over the matching objects.</summary>
        public object Evaluate(Type objectType, CriteriaOperator expression, CriteriaOperator criteria)
        {
            return Evaluate(GetClassInfo(objectType), expression, criteria);
        }

        public object Evaluate<T>(CriteriaOperator expression, CriteriaOperator criteria) { return Evaluate(typeof(T), expression, criteria); }

        public object Evaluate(XPClassInfo classInfo, CriteriaOperator expression, CriteriaOperator criteria)
        {
            List<object> objects = GetObjects(classInfo, criteria, null, 0, 0, false).Cast<object>().ToList();
            return Aggregates.EvaluateOver(expression, objects);
        }

        internal void BeginLoading() { objectsLoading++; }
        internal void EndLoading() { objectsLoading--; }

        internal bool TryGetFromMap(XPClassInfo ci, object key, out PersistentBase obj)
        {
            return MapFor(ci).TryGetValue(key, out obj);
        }

        internal void PutInMap(XPClassInfo ci, object key, PersistentBase obj) { MapFor(ci)[key] = obj; }

        internal void RemoveFromMap(PersistentBase obj)
        {
            XPClassInfo ci = obj.ClassInfo;
            object key = ci.GetId(obj);
            Dictionary<object, PersistentBase> map = MapFor(ci);
            PersistentBase existing;
            if (key != null && map.TryGetValue(NormalizeKey(ci, key), out existing) && ReferenceEquals(existing, obj))
                map.Remove(NormalizeKey(ci, key));
        }

        internal PersistentBase CreateObjectInstance(XPClassInfo ci, bool loading)
        {
            if (loading) BeginLoading();
            try
            {
                System.Reflection.ConstructorInfo ctor = ci.ClassType.GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(Session) }, null);
                if (ctor != null) return (PersistentBase)ctor.Invoke(new object[] { this });
                PersistentBase pb = (PersistentBase)Activator.CreateInstance(ci.ClassType, true);
                if (!ReferenceEquals(pb.Session, this))
                {
                    if (pb.Session != null) pb.Session.newObjects.Remove(pb);
                    pb.SetSession(this);
                    if (!loading) { RegisterNewObject(pb); }
                }
                return pb;
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            finally
            {
                if (loading) EndLoading();
            }
        }

        /// <summary>Reads the object's row again, dropping unsaved changes.</summary>
        public void Reload(object theObject)
        {
            PersistentBase pb = (PersistentBase)theObject;
            if (newObjects.Contains(pb)) return;
            toSave.Remove(pb);
            new ObjectLoader(this).LoadByKeys(pb.ClassInfo, new[] { NormalizeKey(pb.ClassInfo, pb.ClassInfo.GetId(pb)) }, true);
            pb.ForgetCollections();
        }

        public void Reload(object theObject, bool forceAggregatesReload) { Reload(theObject); }

        public void DropIdentityMap()
        {
            identityMap.Clear();
        }

        public void ReloadChangedObjects()
        {
            foreach (PersistentBase pb in CollectToSave().ToList())
                if (!newObjects.Contains(pb)) Reload(pb);
        }

        // ---- saving and deleting ----

        internal bool IsModified(PersistentBase pb)
        {
            if (newObjects.Contains(pb)) return true;
            if (pb.snapshot == null) return false;
            return ObjectWriter.HasChanges(pb);
        }

        IEnumerable<PersistentBase> CollectToSave()
        {
            List<PersistentBase> result = new List<PersistentBase>(toSave);
            foreach (PersistentBase pb in identityMap.Values.SelectMany(m => m.Values))
                if (!result.Contains(pb) && !pb.IsDeleted && ObjectWriter.HasChanges(pb)) result.Add(pb);
            return result.Where(o => !o.IsDeleted);
        }

        public void Save(object theObject)
        {
            PersistentBase pb = (PersistentBase)theObject;
            if (DefersChanges)
            {
                if (!toSave.Contains(pb)) toSave.Add(pb);
                return;
            }
            Flush(new List<PersistentBase> { pb }, new List<PersistentBase>(), false);
        }

        public void Save(ICollection objects)
        {
            foreach (object o in objects) Save(o);
        }

        public void Delete(object theObject)
        {
            PersistentBase pb = (PersistentBase)theObject;
            if (pb == null || pb.IsDeleted) return;
            List<PersistentBase> deleted = new List<PersistentBase>();
            List<PersistentBase> changed = new List<PersistentBase>();
            CollectDeletion(pb, deleted, changed);
            if (DefersChanges)
            {
                foreach (PersistentBase d in deleted)
                {
                    if (!toDelete.Contains(d)) toDelete.Add(d);
                    toSave.Remove(d);
                }
                foreach (PersistentBase c in changed) MarkChanged(c);
                return;
            }
            Flush(changed, deleted, false);
        }

        public void Delete(ICollection objects)
        {
            foreach (object o in objects.Cast<object>().ToList()) Delete(o);
        }

        /// <summary>The object, its aggregated children, and the objects whose references to it are cleared.</summary>
        void CollectDeletion(PersistentBase pb, List<PersistentBase> deleted, List<PersistentBase> changed)
        {
            if (deleted.Contains(pb)) return;
            pb.RaiseDeleting();
            deleted.Add(pb);
            pb.isDeleted = true;
            foreach (XPMemberInfo m in pb.ClassInfo.CollectionProperties.ToList())
            {
                XPBaseCollection c = pb.GetCollectionForMember(m);
                List<PersistentBase> items = c.Cast<PersistentBase>().ToList();
                if (m.IsManyToMany)
                {
                    foreach (PersistentBase item in items) AddLinkChange(m, pb, item, false);
                    continue;
                }
                XPMemberInfo back = m.GetAssociatedMember();
                foreach (PersistentBase item in items)
                {
                    if (m.IsAggregated) CollectDeletion(item, deleted, changed);
                    else if (!item.IsDeleted)
                    {
                        back.SetValue(item, null);
                        if (!changed.Contains(item)) changed.Add(item);
                    }
                }
            }
            // the loaded collections that list the object drop it
            foreach (XPMemberInfo r in pb.ClassInfo.ObjectProperties.Where(x => x.AssociationName != null))
            {
                PersistentBase owner = r.GetValue(pb) as PersistentBase;
                if (owner == null) continue;
                XPMemberInfo other;
                try { other = r.GetAssociatedMember(); } catch (Exceptions.AssociationInvalidException) { continue; }
                XPBaseCollection c = other != null && other.IsAssociationList ? owner.FindLoadedCollection(other) : null;
                if (c != null) c.RemoveFromAssociation(pb);
            }
        }

        internal void AddLinkChange(XPMemberInfo member, PersistentBase owner, PersistentBase item, bool add)
        {
            linkChanges.Add(new LinkChange { Member = member, Owner = owner, Item = item, Add = add });
            if (!DefersChanges && !newObjects.Contains(owner) && !newObjects.Contains(item))
                Flush(new List<PersistentBase>(), new List<PersistentBase>(), false);
        }

        public virtual void CommitChanges()
        {
            if (explicitTransaction) CommitTransaction();
        }

        public void BeginTransaction()
        {
            if (explicitTransaction) throw new InvalidOperationException("A transaction is already running.");
            explicitTransaction = true;
        }

        public void ExplicitBeginTransaction() { BeginTransaction(); }
        public void ExplicitCommitTransaction() { CommitTransaction(); }
        public void ExplicitRollbackTransaction() { RollbackTransaction(); }

        /// <summary>Writes what the transaction holds; a session outside a transaction has saved already.</summary>
        public void CommitTransaction()
        {
            if (!DefersChanges) return;
            CommitPending();
            explicitTransaction = false;
        }

        internal void CommitPending()
        {
            List<PersistentBase> saves = CollectToSave().ToList();
            foreach (PersistentBase n in newObjects.ToList())
                if (!saves.Contains(n) && !n.IsDeleted && DefersChanges) saves.Add(n);
            Flush(saves, toDelete.ToList(), true);
        }

        public virtual void RollbackTransaction()
        {
            List<PersistentBase> dirty = CollectToSave().Where(o => !newObjects.Contains(o)).ToList();
            foreach (PersistentBase d in toDelete) d.isDeleted = false;
            toSave.Clear();
            toDelete.Clear();
            linkChanges.Clear();
            foreach (PersistentBase n in newObjects.ToList()) if (DefersChanges) newObjects.Remove(n);
            explicitTransaction = false;
            foreach (PersistentBase pb in dirty)
            {
                try { Reload(pb); } catch (Exception) { RemoveFromMap(pb); }
            }
        }

        /// <summary>Writes the objects (and the new objects they refer to) and the deletions in one database transaction.</summary>
        void Flush(List<PersistentBase> saves, List<PersistentBase> deletes, bool includeAllLinks)
        {
            List<PersistentBase> ordered = ObjectWriter.OrderForSave(this, saves);
            foreach (PersistentBase pb in ordered) pb.RaiseSaving();
            // OnSaving may have created or changed referenced objects
            ordered = ObjectWriter.OrderForSave(this, ordered);
            List<LinkChange> links = linkChanges.ToList();
            if (ordered.Count == 0 && deletes.Count == 0 && links.Count == 0) return;
            PostgreSqlConnectionProvider provider = Provider;
            Layer.EnsureSchema(ordered.Select(o => o.ClassInfo).Concat(deletes.Select(o => o.ClassInfo)).Concat(links.Select(l => l.Member.Owner)));
            ObjectWriter writer = new ObjectWriter(this, provider);
            List<PersistentBase> inserted = new List<PersistentBase>();
            provider.BeginTransaction();
            try
            {
                foreach (PersistentBase pb in ordered)
                {
                    if (newObjects.Contains(pb)) { writer.Insert(pb); inserted.Add(pb); }
                    else writer.Update(pb);
                }
                foreach (LinkChange lc in links)
                {
                    if (lc.Owner.IsDeleted && lc.Add) continue;
                    writer.WriteLink(lc);
                }
                foreach (PersistentBase pb in deletes)
                    if (!newObjects.Contains(pb)) writer.Delete(pb);
                provider.CommitTransaction();
            }
            catch
            {
                provider.RollbackTransaction();
                foreach (PersistentBase pb in inserted) writer.UndoInsertKey(pb);
                throw;
            }
            foreach (PersistentBase pb in ordered)
            {
                newObjects.Remove(pb);
                toSave.Remove(pb);
                ObjectWriter.TakeSnapshot(pb);
                PutInMap(pb.ClassInfo, NormalizeKey(pb.ClassInfo, pb.ClassInfo.GetId(pb)), pb);
            }
            foreach (LinkChange lc in links) linkChanges.Remove(lc);
            foreach (PersistentBase pb in deletes)
            {
                toDelete.Remove(pb);
                newObjects.Remove(pb);
                RemoveFromMap(pb);
            }
            foreach (PersistentBase pb in ordered) pb.RaiseSaved();
            foreach (PersistentBase pb in deletes) pb.RaiseDeleted();
        }

        // ---- given SQL ----

        static List<KeyValuePair<string, object>> Positional(object[] values)
        {
            List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();
            if (values != null)
                for (int i = 0; i < values.Length; i++) list.Add(new KeyValuePair<string, object>("p" + i, values[i]));
            return list;
        }

        static List<KeyValuePair<string, object>> Named(string[] names, IList values)
        {
            List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();
            if (values == null) return list;
            for (int i = 0; i < values.Count; i++)
            {
                string name = names != null && i < names.Length ? names[i].TrimStart('@', ':') : "p" + i;
                list.Add(new KeyValuePair<string, object>(name, values[i]));
            }
            return list;
        }

        public SelectedData ExecuteQuery(string sql) { return new SelectedData(Provider.Select(sql, null)); }
        public SelectedData ExecuteQuery(string sql, object[] parameterValues) { return new SelectedData(Provider.Select(sql, Positional(parameterValues))); }
        public SelectedData ExecuteQuery(string sql, QueryParameterCollection parameters) { return new SelectedData(Provider.Select(sql, Named(null, parameters))); }
        public SelectedData ExecuteQuery(string sql, string[] parameterNames, object[] parameterValues) { return new SelectedData(Provider.Select(sql, Named(parameterNames, parameterValues))); }
        public SelectedData ExecuteQuery(string sql, string[] parameterNames, QueryParameterCollection parameters) { return new SelectedData(Provider.Select(sql, Named(parameterNames, parameters))); }

        /// <summary>First result: column name, database type and .NET type of each column; second: the rows.</summary>
        public SelectedData ExecuteQueryWithMetadata(string sql)
        {
            SelectStatementResult meta;
            SelectStatementResult data = Provider.SelectWithMetadata(sql, null, out meta);
            return new SelectedData(meta, data);
        }

        public SelectedData ExecuteQueryWithMetadata(string sql, string[] parameterNames, object[] parameterValues)
        {
            SelectStatementResult meta;
            SelectStatementResult data = Provider.SelectWithMetadata(sql, Named(parameterNames, parameterValues), out meta);
            return new SelectedData(meta, data);
        }

        public int ExecuteNonQuery(string sql) { return Provider.Execute(sql, null); }
        public int ExecuteNonQuery(string sql, object[] parameterValues) { return Provider.Execute(sql, Positional(parameterValues)); }
        public int ExecuteNonQuery(string sql, QueryParameterCollection parameters) { return Provider.Execute(sql, Named(null, parameters)); }
        public int ExecuteNonQuery(string sql, string[] parameterNames, object[] parameterValues) { return Provider.Execute(sql, Named(parameterNames, parameterValues)); }
        public int ExecuteNonQuery(string sql, string[] parameterNames, QueryParameterCollection parameters) { return Provider.Execute(sql, Named(parameterNames, parameters)); }

        public object ExecuteScalar(string sql) { return Provider.Scalar(sql, null); }
        public object ExecuteScalar(string sql, object[] parameterValues) { return Provider.Scalar(sql, Positional(parameterValues)); }
        public object ExecuteScalar(string sql, QueryParameterCollection parameters) { return Provider.Scalar(sql, Named(null, parameters)); }
        public object ExecuteScalar(string sql, string[] parameterNames, object[] parameterValues) { return Provider.Scalar(sql, Named(parameterNames, parameterValues)); }
        public object ExecuteScalar(string sql, string[] parameterNames, QueryParameterCollection parameters) { return Provider.Scalar(sql, Named(parameterNames, parameters)); }

        /// <summary>Calls a stored function and returns its rows.</summary>
        public SelectedData ExecuteSproc(string sprocName, params OperandValue[] parameters)
        {
            return new SelectedData(Provider.CallProcedure(sprocName, Positional(parameters == null ? null : parameters.Cast<object>().ToArray())));
        }

        public SelectedData ExecuteSproc(string sprocName, params object[] parameters)
        {
            return new SelectedData(Provider.CallProcedure(sprocName, Positional(parameters)));
        }

        /// <summary>Values of expressions over the matching objects, as XPView reads them.</summary>
        public List<object[]> SelectData(XPClassInfo classInfo, CriteriaOperatorCollection properties, CriteriaOperator criteria, bool selectDeleted, int topReturnedRecords, SortingCollection sorting)
        {
            return SelectData(classInfo, properties, criteria, null, null, selectDeleted, 0, topReturnedRecords, sorting);
        }

        public List<object[]> SelectData(XPClassInfo classInfo, CriteriaOperatorCollection properties, CriteriaOperator criteria, CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria, bool selectDeleted, int skipSelectedRecords, int topSelectedRecords, SortingCollection sorting)
        {
            ICollection objects = GetObjects(classInfo, criteria, sorting, 0, 0, selectDeleted);
            List<object[]> rows = Aggregates.Select(objects.Cast<object>().ToList(), properties, groupProperties, groupCriteria);
            IEnumerable<object[]> r = rows;
            if (skipSelectedRecords > 0) r = r.Skip(skipSelectedRecords);
            if (topSelectedRecords > 0) r = r.Take(topSelectedRecords);
            return r.ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Disconnect();
            base.Dispose(disposing);
        }
    }

    /// <summary>A session that keeps every change until CommitChanges writes them together.</summary>
    public class UnitOfWork : Session
    {
        public UnitOfWork() : base() { }
        public UnitOfWork(IContainer container) : base(container) { }
        public UnitOfWork(IDataLayer layer, params IDisposable[] disposeOnDisconnect) : base(layer, disposeOnDisconnect) { }
        public UnitOfWork(XPDictionary dictionary) : base(dictionary) { }

        protected override bool DefersChanges { get { return true; } }

        /// <summary>Saves every change and ends a transaction begun explicitly.</summary>
        public override void CommitChanges() { CommitTransaction(); }

        public override void RollbackTransaction() { base.RollbackTransaction(); }
    }

    public class NestedUnitOfWork : UnitOfWork
    {
        public NestedUnitOfWork(Session parent) : base(parent.DataLayer) { Parent = parent; }
        public Session Parent { get; private set; }
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
        public CriteriaOperatorCollection() { }
        public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> items) : base(items) { }
    }
}
