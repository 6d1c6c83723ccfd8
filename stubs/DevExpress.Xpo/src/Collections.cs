// Stand-in for DevExpress XPO written for this project: XPCollection / XPCollection<T> (loaded by
// criteria and sorting, or the association collection of an owner object), sorting types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum SortDirection { None, Ascending, Descending }

    public class SortProperty
    {
        public SortProperty() { }
        public SortProperty(string propertyName, SortingDirection direction) : this(new OperandProperty(propertyName), direction) { }
        public SortProperty(CriteriaOperator property, SortingDirection direction) { Property = property; Direction = direction; }
        public CriteriaOperator Property { get; set; }
        public string PropertyName
        {
            get { OperandProperty p = Property as OperandProperty; return p != null ? p.PropertyName : CriteriaOperator.ToString(Property); }
            set { Property = CriteriaOperator.Parse(value); }
        }
        public SortingDirection Direction { get; set; }
    }

    public class SortingCollection : CollectionBase
    {
        public SortingCollection() { }
        public SortingCollection(params SortProperty[] sortProperties) { if (sortProperties != null) foreach (SortProperty p in sortProperties) Add(p); }
        public SortingCollection(object owner, params SortProperty[] sortProperties) : this(sortProperties) { }
        public event EventHandler Changed;
        public SortProperty this[int index] { get { return (SortProperty)List[index]; } set { List[index] = value; } }
        public int Add(SortProperty property) { return List.Add(property); }
        public void Add(SortingCollection sortProperties) { foreach (SortProperty p in sortProperties) Add(p); }
        public void AddRange(SortProperty[] sortProperties) { foreach (SortProperty p in sortProperties) Add(p); }
        protected override void OnInsertComplete(int index, object value) { OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
        protected override void OnClearComplete() { OnChanged(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { OnChanged(); }
        void OnChanged() { EventHandler h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }

    /// <summary>Common part of the object collections: loading on first use, filter, sorting.</summary>
    public abstract class XPBaseCollection : Component, IList, IBindingList, ITypedList
    {
        Session session;
        XPClassInfo classInfo;
        readonly PersistentBase owner;
        readonly XPMemberInfo ownerMember;
        List<object> items = new List<object>();
        CriteriaOperator criteria;
        CriteriaOperator filter;
        SortingCollection sorting;
        bool loaded;
        int top, skip;
        bool loadingEnabled = true;

        protected XPBaseCollection() { }

        protected XPBaseCollection(Session session, XPClassInfo classInfo, CriteriaOperator criteria, SortProperty[] sortProperties)
        {
            this.session = session;
            this.classInfo = classInfo;
            this.criteria = criteria;
            Sorting = new SortingCollection(sortProperties);
        }

        /// <summary>The association collection of an owner object.</summary>
        internal XPBaseCollection(Session session, PersistentBase owner, XPMemberInfo member)
        {
            this.session = session;
            this.owner = owner;
            ownerMember = member;
            classInfo = member.CollectionElementClassInfo;
            Sorting = new SortingCollection();
        }

        /// <summary>A collection holding a copy of other objects.</summary>
        protected XPBaseCollection(Session session, XPClassInfo classInfo, IEnumerable originalCollection, CriteriaOperator copyFilter)
        {
            this.session = session;
            this.classInfo = classInfo;
            Sorting = new SortingCollection();
            ExpressionEvaluator ev = new ExpressionEvaluator(copyFilter);
            foreach (object o in originalCollection) if (ReferenceEquals(copyFilter, null) || ev.Fit(o)) items.Add(o);
            loaded = true;
            loadingEnabled = false;
        }

        public Session Session
        {
            get { return session ?? (session = XpoDefault.Session); }
            set { session = value; Reset(); }
        }

        /// <summary>The element class of a typed collection, used when none was given.</summary>
        protected virtual Type DefaultObjectType { get { return null; } }

        public XPClassInfo ObjectClassInfo
        {
            get
            {
                if (classInfo == null && DefaultObjectType != null && Session != null) classInfo = Session.GetClassInfo(DefaultObjectType);
                return classInfo;
            }
            set { classInfo = value; Reset(); }
        }

        public Type ObjectType
        {
            get { return ObjectClassInfo == null ? null : ObjectClassInfo.ClassType; }
            set { classInfo = value == null ? null : Session.GetClassInfo(value); Reset(); }
        }

        public CriteriaOperator Criteria
        {
            get { return criteria; }
            set { criteria = value; Reset(); }
        }

        /// <summary>Applied in memory over the loaded objects.</summary>
        public CriteriaOperator Filter
        {
            get { return filter; }
            set { filter = value; OnListChanged(); }
        }

        public SortingCollection Sorting
        {
            get { return sorting; }
            set
            {
                if (sorting != null) sorting.Changed -= SortingChanged;
                sorting = value ?? new SortingCollection();
                sorting.Changed += SortingChanged;
                SortingChanged(null, EventArgs.Empty);
            }
        }

        void SortingChanged(object sender, EventArgs e)
        {
            if (!loaded) return;
            items = ObjectLoader.SortInMemory(items, sorting);
            OnListChanged();
        }

        public int TopReturnedObjects { get { return top; } set { top = value; Reset(); } }
        public int SkipReturnedObjects { get { return skip; } set { skip = value; Reset(); } }
        public bool LoadingEnabled { get { return loadingEnabled; } set { loadingEnabled = value; } }
        public bool DeleteObjectOnRemove { get; set; }
        public bool SelectDeleted { get; set; }
        public bool CaseSensitive { get; set; }
        public string DisplayableProperties { get; set; }
        public bool IsLoaded { get { return loaded; } }
        public bool IsEmpty { get { return Count == 0; } }
        internal bool IsAssociation { get { return owner != null; } }

        public event ListChangedEventHandler ListChanged;

        protected void OnListChanged()
        {
            ListChangedEventHandler h = ListChanged;
            if (h != null) h(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        void Reset()
        {
            if (owner != null || !loadingEnabled) return;
            loaded = false;
            items.Clear();
            OnListChanged();
        }

        public void Load() { EnsureLoaded(); }

        public void Reload()
        {
            if (!loadingEnabled && owner == null) return;
            loaded = false;
            items.Clear();
            EnsureLoaded();
            OnListChanged();
        }

        void EnsureLoaded()
        {
            if (loaded) return;
            loaded = true;
            if (!loadingEnabled || ObjectClassInfo == null || Session == null) return;
            if (owner != null) { items = LoadAssociation(); return; }
            items = Session.GetObjects(ObjectClassInfo, criteria, sorting, skip, top, SelectDeleted).Cast<object>().ToList();
        }

        List<object> LoadAssociation()
        {
            List<object> result = new List<object>();
            Session s = owner.Session;
            if (ownerMember.IsManyToMany)
            {
                if (!s.IsNewObject(owner))
                {
                    ManyToManyInfo link = ManyToManyInfo.For(ownerMember);
                    s.Layer.EnsureSchema(new[] { ownerMember.Owner, classInfo });
                    SelectStatementResult rows = s.Provider.Select("SELECT " + PostgreSqlConnectionProvider.QuoteName(link.OtherColumn) + " FROM " + PostgreSqlConnectionProvider.QuoteName(link.TableName)
                        + " WHERE " + PostgreSqlConnectionProvider.QuoteName(link.ThisColumn) + " = @o",
                        new[] { new KeyValuePair<string, object>("o", owner.ClassInfo.GetId(owner)) });
                    List<object> keys = rows.Rows.Select(r => r.Values[0]).Where(k => k != null).ToList();
                    if (keys.Count > 0)
                        result.AddRange(new ObjectLoader(s).LoadByKeys(classInfo, keys.Select(k => Session.NormalizeKey(classInfo, k)).ToList()).Where(o => !o.IsDeleted));
                }
                return ObjectLoader.SortInMemory(result, sorting);
            }
            XPMemberInfo back = ownerMember.GetAssociatedMember();
            if (!s.IsNewObject(owner))
                result.AddRange(s.GetObjects(classInfo, new BinaryOperator(new OperandProperty(back.Name), new OperandValue(owner), BinaryOperatorType.Equal), null, 0, 0, false).Cast<object>());
            // objects of this session pointing at the owner and not yet saved that way
            foreach (PersistentBase pb in s.AllObjects)
                if (classInfo.ClassType.IsInstanceOfType(pb) && !pb.IsDeleted && ReferenceEquals(back.GetValue(pb), owner) && !result.Contains(pb))
                    result.Add(pb);
            result.RemoveAll(o => !ReferenceEquals(back.GetValue(o), owner));
            if (!ReferenceEquals(criteria, null))
            {
                ExpressionEvaluator ev = new ExpressionEvaluator(criteria);
                result = result.Where(ev.Fit).ToList();
            }
            return ObjectLoader.SortInMemory(result, sorting);
        }

        internal void AddFromAssociation(PersistentBase item)
        {
            if (!loaded || items.Contains(item)) return;
            items.Add(item);
            OnListChanged();
        }

        internal void RemoveFromAssociation(PersistentBase item)
        {
            if (!loaded) return;
            if (items.Remove(item)) OnListChanged();
        }

        List<object> Visible
        {
            get
            {
                EnsureLoaded();
                if (ReferenceEquals(filter, null)) return items;
                ExpressionEvaluator ev = new ExpressionEvaluator(filter, CaseSensitive);
                return items.Where(ev.Fit).ToList();
            }
        }

        public int Count { get { return Visible.Count; } }

        public object this[int index]
        {
            get { return Visible[index]; }
            set { throw new NotSupportedException(); }
        }

        public int BaseAdd(object newObject)
        {
            EnsureLoaded();
            if (owner != null)
            {
                PersistentBase item = (PersistentBase)newObject;
                if (items.Contains(item)) return items.IndexOf(item);
                if (ownerMember.IsManyToMany)
                {
                    items.Add(item);
                    PersistentBase.AddManyToManyOtherSide(ownerMember, owner, item);
                    owner.Session.AddLinkChange(ownerMember, owner, item, true);
                }
                else
                {
                    ownerMember.GetAssociatedMember().SetValue(item, owner);
                    if (!items.Contains(item)) items.Add(item);
                }
                OnListChanged();
                return items.IndexOf(item);
            }
            if (items.Contains(newObject)) return items.IndexOf(newObject);
            items.Add(newObject);
            OnListChanged();
            return items.Count - 1;
        }

        public bool BaseRemove(object theObject)
        {
            EnsureLoaded();
            if (!items.Contains(theObject)) return false;
            if (owner != null)
            {
                PersistentBase item = (PersistentBase)theObject;
                if (ownerMember.IsManyToMany)
                {
                    items.Remove(item);
                    PersistentBase.RemoveManyToManyOtherSide(ownerMember, owner, item);
                    owner.Session.AddLinkChange(ownerMember, owner, item, false);
                }
                else
                {
                    items.Remove(item);
                    XPMemberInfo back = ownerMember.GetAssociatedMember();
                    if (ReferenceEquals(back.GetValue(item), owner)) back.SetValue(item, null);
                }
            }
            else items.Remove(theObject);
            if (DeleteObjectOnRemove) ((PersistentBase)theObject).Delete();
            OnListChanged();
            return true;
        }

        internal void RawAdd(object o) { if (loaded && !items.Contains(o)) items.Add(o); }
        internal void RawRemove(object o) { if (loaded) items.Remove(o); }

        public int BaseIndexOf(object value) { return Visible.IndexOf(value); }

        public IEnumerator GetEnumerator() { return Visible.ToList().GetEnumerator(); }

        // IList
        int IList.Add(object value) { return BaseAdd(value); }
        void IList.Clear() { foreach (object o in items.ToList()) BaseRemove(o); }
        bool IList.Contains(object value) { return Visible.Contains(value); }
        int IList.IndexOf(object value) { return Visible.IndexOf(value); }
        void IList.Insert(int index, object value) { BaseAdd(value); }
        void IList.Remove(object value) { BaseRemove(value); }
        void IList.RemoveAt(int index) { BaseRemove(Visible[index]); }
        bool IList.IsFixedSize { get { return false; } }
        bool IList.IsReadOnly { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Visible).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }

        // ITypedList: the properties of the object class, for binding an empty list too
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            Type t = ObjectType;
            if (listAccessors != null && listAccessors.Length > 0) t = listAccessors[listAccessors.Length - 1].PropertyType;
            return t == null ? new PropertyDescriptorCollection(new PropertyDescriptor[0]) : TypeDescriptor.GetProperties(t);
        }

        public string GetListName(PropertyDescriptor[] listAccessors) { return ObjectType == null ? "" : ObjectType.Name; }

        // IBindingList
        object IBindingList.AddNew()
        {
            object o = Session.CreateObjectInstance(ObjectClassInfo, false);
            BaseAdd(o);
            return o;
        }
        bool IBindingList.AllowNew { get { return true; } }
        bool IBindingList.AllowEdit { get { return true; } }
        bool IBindingList.AllowRemove { get { return true; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return sorting != null && sorting.Count > 0; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection() { }
        public XPCollection(IContainer container) { if (container != null) container.Add(this); }
        public XPCollection(Session session, Type objType) : this(session, objType, (CriteriaOperator)null) { }
        public XPCollection(Session session, Type objType, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : base(session, session.GetClassInfo(objType), theCriteria, sortProperties) { }
        public XPCollection(Session session, XPClassInfo objInfo, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : base(session, objInfo, theCriteria, sortProperties) { }
        public XPCollection(Session session, XPClassInfo objInfo) : base(session, objInfo, (CriteriaOperator)null, null) { }
        public XPCollection(Type objType) : this(XpoDefault.Session, objType) { }
        public XPCollection(Type objType, CriteriaOperator theCriteria, params SortProperty[] sortProperties) : this(XpoDefault.Session, objType, theCriteria, sortProperties) { }
        public XPCollection(Session session, Type objType, IEnumerable originalCollection) : base(session, session.GetClassInfo(objType), originalCollection, null) { }
        internal XPCollection(Session session, PersistentBase owner, XPMemberInfo member) : base(session, owner, member) { }

        public int Add(object newObject) { return BaseAdd(newObject); }
        public void AddRange(ICollection objects) { foreach (object o in objects) BaseAdd(o); }
        public bool Remove(object theObject) { return BaseRemove(theObject); }
        public int IndexOf(object theObject) { return BaseIndexOf(theObject); }
        public bool Contains(object theObject) { return BaseIndexOf(theObject) >= 0; }
        public object Lookup(object key) { return ObjectClassInfo == null ? null : Session.GetObjectByKey(ObjectClassInfo, key); }
    }

    public class XPCollection<T> : XPBaseCollection, IList<T>, IEnumerable<T> where T : class
    {
        public XPCollection() { }
        public XPCollection(IContainer container) { if (container != null) container.Add(this); }

        protected override Type DefaultObjectType { get { return typeof(T); } }
        public XPCollection(Session session) : this(session, (CriteriaOperator)null) { }
        public XPCollection(Session session, bool loadingEnabled) : this(session, (CriteriaOperator)null) { LoadingEnabled = loadingEnabled; }
        public XPCollection(Session session, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : base(session, session.GetClassInfo(typeof(T)), theCriteria, sortProperties) { }
        public XPCollection(Session session, IEnumerable originalCollection) : base(session, session.GetClassInfo(typeof(T)), originalCollection, null) { }
        public XPCollection(Session session, IEnumerable originalCollection, CriteriaOperator copyFilter) : base(session, session.GetClassInfo(typeof(T)), originalCollection, copyFilter) { }
        public XPCollection(Session session, IEnumerable<T> originalCollection) : base(session, session.GetClassInfo(typeof(T)), originalCollection, null) { }
        public XPCollection(CriteriaOperator theCriteria, params SortProperty[] sortProperties) : this(XpoDefault.Session, theCriteria, sortProperties) { }
        public XPCollection(Session session, object theOwner, XPMemberInfo refProperty) : base(session, (PersistentBase)theOwner, refProperty) { }

        public new T this[int index] { get { return (T)base[index]; } set { throw new NotSupportedException(); } }

        public void Add(T newObject) { BaseAdd(newObject); }
        public void AddRange(IEnumerable<T> objects) { foreach (T o in objects.ToList()) BaseAdd(o); }
        public bool Remove(T theObject) { return BaseRemove(theObject); }
        public int IndexOf(T theObject) { return BaseIndexOf(theObject); }
        public bool Contains(T theObject) { return BaseIndexOf(theObject) >= 0; }
        public T Lookup(object key) { return Session.GetObjectByKey<T>(key); }

        public void Insert(int index, T item) { BaseAdd(item); }
        public void RemoveAt(int index) { BaseRemove(this[index]); }
        public void Clear() { foreach (T o in this.ToList()) BaseRemove(o); }
        public void CopyTo(T[] array, int arrayIndex) { foreach (T o in this) array[arrayIndex++] = o; }
        public bool IsReadOnly { get { return false; } }

        public new IEnumerator<T> GetEnumerator()
        {
            foreach (object o in (IEnumerable)this) yield return (T)o;
        }

        IEnumerator IEnumerable.GetEnumerator() { return base.GetEnumerator(); }
    }
}
