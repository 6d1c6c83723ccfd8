// Stand-in for DevExpress XPO written for this project: the persistent base classes
// (PersistentBase, XPBaseObject, XPCustomObject, XPLiteObject, XPObject) that the project's data
// classes derive from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class ObjectChangeEventArgs : EventArgs
    {
        public ObjectChangeEventArgs(string propertyName, object oldValue, object newValue)
        {
            PropertyName = propertyName; OldValue = oldValue; NewValue = newValue;
        }
        public string PropertyName { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);

    /// <summary>Base of every persistent class; holds the session and the member values.</summary>
    [NonPersistent]
    public abstract class PersistentBase : INotifyPropertyChanged, IComparable
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly Dictionary<XPMemberInfo, XPBaseCollection> collections = new Dictionary<XPMemberInfo, XPBaseCollection>();
        Session session;
        XPClassInfo classInfo;
        internal int loading;
        internal Dictionary<string, object> snapshot;
        internal int lockValue;
        internal bool isDeleted;

        static PersistentBase()
        {
            DevExpress.Data.Filtering.Helpers.ExpressionEvaluator.DataAccess = new PersistentEvaluatorAccess();
        }

        protected PersistentBase() : this(XpoDefault.Session) { }

        protected PersistentBase(Session session)
        {
            this.session = session;
            if (session != null && !session.IsObjectsLoading)
            {
                session.RegisterNewObject(this);
                AfterConstruction();
            }
        }

        protected PersistentBase(Session session, XPClassInfo classInfo) : this(session) { this.classInfo = classInfo; }

        public event ObjectChangeEventHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        [Browsable(false), NonPersistent]
        public Session Session { get { return session; } }

        [Browsable(false), NonPersistent]
        public XPClassInfo ClassInfo
        {
            get
            {
                if (classInfo == null)
                    classInfo = (session != null ? session.Dictionary : XpoDefault.GetDictionary()).GetClassInfo(GetType());
                return classInfo;
            }
        }

        [Browsable(false), NonPersistent]
        public object This { get { return this; } }

        [Browsable(false), NonPersistent]
        public bool IsLoading { get { return loading > 0; } }

        [Browsable(false), NonPersistent]
        public bool IsDeleted { get { return isDeleted; } }

        protected bool IsSaving { get; private set; }

        internal void SetSession(Session s) { session = s; classInfo = null; }

        public virtual void AfterConstruction() { }

        protected virtual void OnSaving() { }
        protected virtual void OnSaved() { }
        protected virtual void OnDeleting() { }
        protected virtual void OnDeleted() { }
        protected virtual void OnLoading() { }
        protected virtual void OnLoaded() { }

        internal void RaiseSaving() { IsSaving = true; try { OnSaving(); } finally { IsSaving = false; } }
        internal void RaiseSaved() { OnSaved(); }
        internal void RaiseDeleting() { OnDeleting(); }
        internal void RaiseDeleted() { OnDeleted(); }
        internal void RaiseLoading() { OnLoading(); }
        internal void RaiseLoaded() { OnLoaded(); }

        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            if (IsLoading) return;
            if (session != null) session.MarkChanged(this);
            ObjectChangeEventHandler changed = Changed;
            if (changed != null) changed(this, new ObjectChangeEventArgs(propertyName, oldValue, newValue));
            PropertyChangedEventHandler pc = PropertyChanged;
            if (pc != null) pc(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnChanged(string propertyName) { OnChanged(propertyName, null, null); }

        // ---- values kept in fields by the class ----

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            // Classes that set through a field but read through GetPropertyValue(name) see the same value.
            values[propertyName] = newValue;
            if (Equals(propertyValueHolder, newValue) && !(newValue is byte[])) return false;
            if (newValue is byte[] && propertyValueHolder is byte[] && ByteArraysEqual((byte[])(object)propertyValueHolder, (byte[])(object)newValue)) return false;
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            AfterValueChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected bool SetPropertyValue(string propertyName, ref object propertyValueHolder, object newValue)
        {
            return SetPropertyValue<object>(propertyName, ref propertyValueHolder, newValue);
        }

        static bool ByteArraysEqual(byte[] a, byte[] b)
        {
            if (a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++) if (a[i] != b[i]) return false;
            return true;
        }

        // ---- values kept by the base class ----

        protected T GetPropertyValue<T>(string propertyName)
        {
            object v = GetPropertyValue(propertyName);
            return v == null ? default(T) : (T)v;
        }

        protected object GetPropertyValue(string propertyName)
        {
            object v;
            return values.TryGetValue(propertyName, out v) ? v : null;
        }

        protected bool SetPropertyValue<T>(string propertyName, T newValue)
        {
            object old = GetPropertyValue(propertyName);
            if (Equals(old, newValue) && !(newValue is byte[])) return false;
            values[propertyName] = newValue;
            AfterValueChanged(propertyName, old, newValue);
            return true;
        }

        protected bool SetPropertyValue(string propertyName, object newValue) { return SetPropertyValue<object>(propertyName, newValue); }

        protected T GetDelayedPropertyValue<T>(string propertyName) { return GetPropertyValue<T>(propertyName); }
        protected object GetDelayedPropertyValue(string propertyName) { return GetPropertyValue(propertyName); }
        protected bool SetDelayedPropertyValue<T>(string propertyName, T newValue) { return SetPropertyValue<T>(propertyName, newValue); }
        protected bool SetDelayedPropertyValue(string propertyName, object newValue) { return SetPropertyValue<object>(propertyName, newValue); }

        internal void SetStoredValue(string propertyName, object value) { values[propertyName] = value; }

        void AfterValueChanged(string propertyName, object oldValue, object newValue)
        {
            if (!IsLoading)
            {
                XPMemberInfo member = ClassInfo.FindMember(propertyName);
                if (member != null && member.IsReferenceMember && member.AssociationName != null)
                    UpdateAssociation(member, oldValue as PersistentBase, newValue as PersistentBase);
            }
            OnChanged(propertyName, oldValue, newValue);
        }

        /// <summary>Keeps the loaded collections on the other side of a reference in step.</summary>
        void UpdateAssociation(XPMemberInfo member, PersistentBase oldOwner, PersistentBase newOwner)
        {
            XPMemberInfo other;
            try { other = member.GetAssociatedMember(); }
            catch (Exceptions.AssociationInvalidException) { return; }
            if (other == null || !other.IsAssociationList) return;
            if (oldOwner != null)
            {
                XPBaseCollection c = oldOwner.FindLoadedCollection(other);
                if (c != null) c.RemoveFromAssociation(this);
            }
            if (newOwner != null)
            {
                XPBaseCollection c = newOwner.FindLoadedCollection(other);
                if (c != null) c.AddFromAssociation(this);
            }
        }

        internal XPBaseCollection FindLoadedCollection(XPMemberInfo member)
        {
            XPBaseCollection c;
            return collections.TryGetValue(member, out c) && c.IsLoaded ? c : null;
        }

        // ---- association collections ----

        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            return (XPCollection<T>)GetCollectionForMember(ClassInfo.GetMember(propertyName));
        }

        protected XPCollection GetCollection(string propertyName)
        {
            return (XPCollection)GetCollectionForMember(ClassInfo.GetMember(propertyName));
        }

        internal XPBaseCollection GetCollectionForMember(XPMemberInfo member)
        {
            XPBaseCollection c;
            if (!collections.TryGetValue(member, out c))
            {
                Type declared = member.MemberType;
                if (declared.IsGenericType || typeof(XPCollection<>).MakeGenericType(member.CollectionElementType).IsAssignableFrom(declared))
                    c = (XPBaseCollection)Activator.CreateInstance(typeof(XPCollection<>).MakeGenericType(member.CollectionElementType),
                        new object[] { session, this, member });
                else
                    c = new XPCollection(session, this, member);
                collections[member] = c;
            }
            return c;
        }

        internal static void AddManyToManyOtherSide(XPMemberInfo member, PersistentBase owner, PersistentBase item)
        {
            XPBaseCollection c = item.FindLoadedCollection(member.GetAssociatedMember());
            if (c != null) c.RawAdd(owner);
        }

        internal static void RemoveManyToManyOtherSide(XPMemberInfo member, PersistentBase owner, PersistentBase item)
        {
            XPBaseCollection c = item.FindLoadedCollection(member.GetAssociatedMember());
            if (c != null) c.RawRemove(owner);
        }

        internal IEnumerable<XPBaseCollection> Collections { get { return collections.Values; } }

        internal void ForgetCollections() { collections.Clear(); }

        // ---- member access by name ----

        public object GetMemberValue(string propertyName)
        {
            XPMemberInfo m = ClassInfo.FindMember(propertyName);
            if (m != null) return m.GetValue(this);
            return GetPropertyValue(propertyName);
        }

        public void SetMemberValue(string propertyName, object newValue)
        {
            XPMemberInfo m = ClassInfo.FindMember(propertyName);
            if (m != null) m.SetValue(this, newValue);
            else SetPropertyValue(propertyName, newValue);
        }

        public object EvaluateAlias(string memberName)
        {
            XPMemberInfo m = ClassInfo.GetMember(memberName);
            if (m.AliasExpression == null) throw new InvalidOperationException(memberName + " has no PersistentAlias");
            return new DevExpress.Data.Filtering.Helpers.ExpressionEvaluator(CriteriaOperator.Parse(m.AliasExpression)).Evaluate(this);
        }

        public object Evaluate(CriteriaOperator expression) { return new DevExpress.Data.Filtering.Helpers.ExpressionEvaluator(expression).Evaluate(this); }
        public object Evaluate(string expression) { return Evaluate(CriteriaOperator.Parse(expression)); }

        // ---- saving and deleting ----

        public virtual void Save() { session.Save(this); }

        public virtual void Delete() { session.Delete(this); }

        public void Reload() { session.Reload(this); }

        int IComparable.CompareTo(object obj)
        {
            if (ReferenceEquals(obj, this)) return 0;
            PersistentBase other = obj as PersistentBase;
            if (other == null) return 1;
            object a = ClassInfo.GetId(this), b = other.ClassInfo.GetId(other);
            IComparable ca = a as IComparable;
            return ca != null && b != null && a.GetType() == b.GetType() ? ca.CompareTo(b) : 0;
        }
    }

    [NonPersistent]
    public abstract class XPBaseObject : PersistentBase
    {
        protected XPBaseObject() : base() { }
        protected XPBaseObject(Session session) : base(session) { }
        protected XPBaseObject(Session session, XPClassInfo classInfo) : base(session, classInfo) { }
    }

    /// <summary>Base with an optimistic-lock column and deferred deletion.</summary>
    [NonPersistent]
    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject() : base() { }
        protected XPCustomObject(Session session) : base(session) { }
        protected XPCustomObject(Session session, XPClassInfo classInfo) : base(session, classInfo) { }
    }

    /// <summary>Base without an optimistic-lock column; deleting removes the row.</summary>
    [NonPersistent, OptimisticLocking(false), DeferredDeletion(false)]
    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject() : base() { }
        protected XPLiteObject(Session session) : base(session) { }
        protected XPLiteObject(Session session, XPClassInfo classInfo) : base(session, classInfo) { }
    }

    /// <summary>XPCustomObject with an auto-generated integer key named Oid.</summary>
    [NonPersistent]
    public abstract class XPObject : XPCustomObject
    {
        int oid = -1;
        protected XPObject() : base() { }
        protected XPObject(Session session) : base(session) { }
        protected XPObject(Session session, XPClassInfo classInfo) : base(session, classInfo) { }

        [Key(true), Persistent("OID")]
        public int Oid
        {
            get { return oid; }
            set { SetPropertyValue("Oid", ref oid, value); }
        }
    }

    /// <summary>Lets criteria read persistent members (aliases included) and compare references with key values.</summary>
    internal sealed class PersistentEvaluatorAccess : DevExpress.Data.Filtering.Helpers.IEvaluatorDataAccess
    {
        public bool TryGetValue(object target, string memberName, out object value)
        {
            value = null;
            PersistentBase pb = target as PersistentBase;
            if (pb == null) return false;
            XPMemberInfo m = pb.ClassInfo.FindMember(memberName);
            if (m == null) return false;
            value = m.AliasExpression != null ? pb.EvaluateAlias(m.Name) : m.GetValue(pb);
            return true;
        }

        public object GetKeyForComparison(object value)
        {
            PersistentBase pb = value as PersistentBase;
            return pb == null ? value : pb.ClassInfo.GetId(pb);
        }
    }
}
