// Stand-in for DevExpress XPO written for this project: class and member metadata read from the
// persistent classes' attributes (tables, columns, keys, references, associations, converters).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.Metadata
{
    /// <summary>Converts a member's value to and from the value stored in its column.</summary>
    public abstract class ValueConverter
    {
        public abstract Type StorageType { get; }
        public abstract object ConvertToStorageType(object value);
        public abstract object ConvertFromStorageType(object value);
    }

    public interface IXPDictionaryProvider
    {
        XPDictionary Dictionary { get; }
    }

    /// <summary>Holds the class infos of the persistent classes used by one data layer.</summary>
    public abstract class XPDictionary
    {
        readonly Dictionary<Type, XPClassInfo> classes = new Dictionary<Type, XPClassInfo>();

        public XPClassInfo GetClassInfo(Type classType)
        {
            if (classType == null) throw new ArgumentNullException("classType");
            lock (classes)
            {
                XPClassInfo info;
                if (classes.TryGetValue(classType, out info)) return info;
                info = new XPClassInfo(this, classType);
                classes[classType] = info;
                info.Init();
                return info;
            }
        }

        public XPClassInfo GetClassInfo(object theObject) { return GetClassInfo(theObject.GetType()); }

        public XPClassInfo QueryClassInfo(Type classType)
        {
            if (classType == null || !typeof(PersistentBase).IsAssignableFrom(classType)) return null;
            return GetClassInfo(classType);
        }

        public ICollection<XPClassInfo> Classes { get { lock (classes) return classes.Values.ToList(); } }

        public XPClassInfo[] CollectClassInfos(params Assembly[] assemblies)
        {
            List<XPClassInfo> result = new List<XPClassInfo>();
            foreach (Assembly a in assemblies)
                foreach (Type t in a.GetTypes())
                    if (XPClassInfo.IsPersistentType(t)) result.Add(GetClassInfo(t));
            return result.ToArray();
        }

        public XPClassInfo[] CollectClassInfos(params Type[] types)
        {
            return types.Where(XPClassInfo.IsPersistentType).Select(GetClassInfo).ToArray();
        }

        public XPClassInfo[] GetDataStoreSchema(params Type[] types) { return CollectClassInfos(types); }
        public XPClassInfo[] GetDataStoreSchema(params Assembly[] assemblies) { return CollectClassInfos(assemblies); }
    }

    public class ReflectionDictionary : XPDictionary
    {
    }

    /// <summary>One persistent class: its table, key, columns and collections.</summary>
    public class XPClassInfo
    {
        static readonly Type[] baseTypes = { typeof(PersistentBase), typeof(XPBaseObject), typeof(XPCustomObject), typeof(XPLiteObject), typeof(XPObject) };
        public const string OptimisticLockFieldName = "OptimisticLockField";
        public const string GCRecordFieldName = "GCRecord";

        readonly XPDictionary dictionary;
        readonly Type classType;
        readonly List<XPMemberInfo> ownMembers = new List<XPMemberInfo>();
        readonly List<XPMemberInfo> members = new List<XPMemberInfo>();

        internal XPClassInfo(XPDictionary dictionary, Type classType)
        {
            this.dictionary = dictionary;
            this.classType = classType;
        }

        public XPDictionary Dictionary { get { return dictionary; } }
        public Type ClassType { get { return classType; } }
        public string FullName { get { return classType.FullName; } }
        public string TableName { get; private set; }
        public bool IsPersistent { get; private set; }
        /// <summary>The nearest persistent ancestor with its own table, or null.</summary>
        public XPClassInfo BaseClass { get; private set; }
        public XPMemberInfo KeyProperty { get; private set; }
        public bool OptimisticLocking { get; private set; }
        /// <summary>The class's Indices attributes: member names of each index, separated by ';'.</summary>
        public IList<string> Indices { get; private set; }
        public bool DeferredDeletion { get; private set; }
        /// <summary>Columns stored in this class's own table (the key included).</summary>
        public IList<XPMemberInfo> OwnMembers { get { return ownMembers; } }
        /// <summary>All members, inherited ones included.</summary>
        public ICollection<XPMemberInfo> Members { get { return members; } }
        public IEnumerable<XPMemberInfo> PersistentProperties { get { return members.Where(m => m.IsPersistent); } }
        public IEnumerable<XPMemberInfo> CollectionProperties { get { return members.Where(m => m.IsAssociationList); } }
        public IEnumerable<XPMemberInfo> ObjectProperties { get { return members.Where(m => m.ReferenceType != null); } }
        /// <summary>The class whose table holds the key generation and the lock/deletion columns.</summary>
        public XPClassInfo RootClass { get { return BaseClass == null ? this : BaseClass.RootClass; } }
        public IEnumerable<XPClassInfo> TableChain
        {
            get
            {
                List<XPClassInfo> chain = new List<XPClassInfo>();
                for (XPClassInfo c = this; c != null; c = c.BaseClass) chain.Insert(0, c);
                return chain;
            }
        }

        public static bool IsPersistentType(Type t)
        {
            return t != null && t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(PersistentBase).IsAssignableFrom(t)
                && !baseTypes.Contains(t) && !HasNonPersistent(t);
        }

        static bool HasNonPersistent(Type t) { return t.GetCustomAttributes(typeof(NonPersistentAttribute), false).Length > 0; }

        static bool HasOwnTable(Type t)
        {
            return !baseTypes.Contains(t) && !HasNonPersistent(t) && typeof(PersistentBase).IsAssignableFrom(t);
        }

        internal void Init()
        {
            IsPersistent = IsPersistentType(classType);
            PersistentAttribute pa = (PersistentAttribute)classType.GetCustomAttributes(typeof(PersistentAttribute), false).FirstOrDefault();
            TableName = pa != null && !string.IsNullOrEmpty(pa.MapTo) ? pa.MapTo : classType.Name;
            for (Type t = classType.BaseType; t != null && !baseTypes.Contains(t); t = t.BaseType)
                if (HasOwnTable(t)) { BaseClass = dictionary.GetClassInfo(t); break; }

            bool isCustom = typeof(XPCustomObject).IsAssignableFrom(classType);
            OptimisticLockingAttribute ol = (OptimisticLockingAttribute)classType.GetCustomAttributes(typeof(OptimisticLockingAttribute), true).FirstOrDefault();
            DeferredDeletionAttribute dd = (DeferredDeletionAttribute)classType.GetCustomAttributes(typeof(DeferredDeletionAttribute), true).FirstOrDefault();
            OptimisticLocking = isCustom && (ol == null || ol.Enabled);
            DeferredDeletion = isCustom && (dd == null || dd.Enabled);
            Indices = classType.GetCustomAttributes(typeof(IndicesAttribute), false).Cast<IndicesAttribute>().SelectMany(a => a.Indices).ToList();

            if (BaseClass != null) members.AddRange(BaseClass.members);

            // members declared in this class and in non-table classes between it and its base table
            List<Type> declaring = new List<Type>();
            for (Type t = classType; t != null && (t == classType || !HasOwnTable(t)) && t != typeof(object); t = t.BaseType)
                declaring.Insert(0, t);
            foreach (Type t in declaring)
            {
                bool isStubBase = baseTypes.Contains(t);
                foreach (PropertyInfo pi in t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (pi.GetIndexParameters().Length > 0) continue;
                    if (isStubBase && !(t == typeof(XPObject) && pi.Name == "Oid")) continue;
                    if (members.Any(m => m.Name == pi.Name)) continue;
                    XPMemberInfo mi = XPMemberInfo.FromProperty(this, pi);
                    if (mi != null) AddMember(mi);
                }
                if (isStubBase) continue;
                foreach (FieldInfo fi in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (fi.GetCustomAttributes(typeof(PersistentAttribute), true).Length == 0) continue;
                    if (members.Any(m => m.Name == fi.Name)) continue;
                    AddMember(XPMemberInfo.FromField(this, fi));
                }
            }
            KeyProperty = members.FirstOrDefault(m => m.IsKey);
            if (KeyProperty == null && BaseClass != null) KeyProperty = BaseClass.KeyProperty;
            if (BaseClass != null && KeyProperty != null)
                ownMembers.Insert(0, KeyProperty);
        }

        void AddMember(XPMemberInfo mi)
        {
            members.Add(mi);
            if (mi.IsPersistent) ownMembers.Add(mi);
        }

        List<XPClassInfo> derived;

        /// <summary>The persistent classes whose own table extends this class's table (direct subclasses).</summary>
        // A type whose base class lives in an assembly the runtime lacks (WPF under Mono) is not a persistent class.
        bool IsAssignableFrom(Type t)
        {
            try { return classType.IsAssignableFrom(t); }
            catch (TypeLoadException) { return false; }
        }

        public List<XPClassInfo> DerivedClasses
        {
            get
            {
                if (derived != null) return derived;
                List<XPClassInfo> result = new List<XPClassInfo>();
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (a != typeof(XPClassInfo).Assembly && !a.GetReferencedAssemblies().Any(n => n.Name == typeof(XPClassInfo).Assembly.GetName().Name)) continue;
                    Type[] types;
                    try { types = a.GetTypes(); }
                    catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                    foreach (Type t in types)
                        if (t != classType && IsAssignableFrom(t) && HasOwnTable(t) && !t.IsGenericTypeDefinition)
                        {
                            XPClassInfo d = dictionary.GetClassInfo(t);
                            if (d.BaseClass == this) result.Add(d);
                        }
                }
                derived = result;
                return derived;
            }
        }

        public XPMemberInfo FindMember(string memberName)
        {
            XPMemberInfo m = members.FirstOrDefault(x => x.Name == memberName);
            if (m == null) m = members.FirstOrDefault(x => string.Equals(x.Name, memberName, StringComparison.OrdinalIgnoreCase));
            return m;
        }

        public XPMemberInfo GetMember(string memberName)
        {
            XPMemberInfo m = FindMember(memberName);
            if (m == null) throw new Exceptions.PropertyMissingException(FullName, memberName);
            return m;
        }

        public object GetId(object theObject) { return KeyProperty == null ? null : KeyProperty.GetValue(theObject); }

        public object CreateNewObject(Session session)
        {
            return session.CreateObjectInstance(this, false);
        }

        public bool IsAssignableTo(XPClassInfo other) { return other != null && other.ClassType.IsAssignableFrom(classType); }

        public override string ToString() { return FullName; }
    }

    /// <summary>One member of a persistent class: a column, a reference, or an association collection.</summary>
    public class XPMemberInfo
    {
        static readonly Type[] simpleTypes = {
            typeof(string), typeof(bool), typeof(byte), typeof(sbyte), typeof(short), typeof(ushort), typeof(int), typeof(uint),
            typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal), typeof(DateTime), typeof(TimeSpan),
            typeof(Guid), typeof(char), typeof(byte[])
        };

        PropertyInfo property;
        FieldInfo field;

        public XPClassInfo Owner { get; private set; }
        public string Name { get; private set; }
        public Type MemberType { get; private set; }
        public string MappingField { get; private set; }
        public bool IsPersistent { get; private set; }
        public bool IsKey { get; private set; }
        public bool IsAutoGenerate { get; private set; }
        public int MappingFieldSize { get; private set; }
        public string DbTypeName { get; private set; }
        public ValueConverter Converter { get; private set; }
        public bool IsDelayed { get; private set; }
        public bool IsAggregated { get; private set; }
        public bool IsIndexed { get; private set; }
        public bool IsUniqueIndex { get; private set; }
        public string IndexName { get; private set; }
        /// <summary>Further members of the index, separated by ';'.</summary>
        public string IndexAdditionalFields { get; private set; }
        public string AssociationName { get; private set; }
        public bool UseAssociationNameAsIntermediateTableName { get; private set; }
        public string AliasExpression { get; private set; }
        public bool IsAliased { get { return AliasExpression != null; } }
        public bool IsReadOnly { get { return property != null ? !property.CanWrite : false; } }
        public bool IsAssociationList { get; private set; }
        public Type CollectionElementType { get; private set; }
        public bool IsAssociation { get { return AssociationName != null; } }
        public bool IsCollection { get { return IsAssociationList; } }

        /// <summary>The class info of the referenced persistent class, for reference members.</summary>
        public XPClassInfo ReferenceType
        {
            get { return IsReferenceMember ? Owner.Dictionary.GetClassInfo(Nullable.GetUnderlyingType(MemberType) ?? MemberType) : null; }
        }

        public XPClassInfo CollectionElementClassInfo
        {
            get { return CollectionElementType == null ? null : Owner.Dictionary.GetClassInfo(CollectionElementType); }
        }

        public bool IsReferenceMember { get { return typeof(PersistentBase).IsAssignableFrom(MemberType); } }

        /// <summary>The type of the value in the column (key type for references, converter type if set).</summary>
        public Type StorageType
        {
            get
            {
                if (Converter != null && Converter.StorageType != null) return Converter.StorageType;
                if (IsReferenceMember)
                {
                    XPClassInfo r = ReferenceType;
                    return r.KeyProperty != null ? r.KeyProperty.StorageType : typeof(int);
                }
                Type t = Nullable.GetUnderlyingType(MemberType) ?? MemberType;
                if (t.IsEnum) return Enum.GetUnderlyingType(t);
                return t;
            }
        }

        internal static XPMemberInfo FromProperty(XPClassInfo owner, PropertyInfo pi)
        {
            XPMemberInfo m = new XPMemberInfo { Owner = owner, Name = pi.Name, MemberType = pi.PropertyType, property = pi };
            MethodInfo getter = pi.GetGetMethod(true);
            if (getter == null) return null;
            bool publicAccess = getter.IsPublic;
            bool explicitPersistent = pi.IsDefined(typeof(PersistentAttribute), true);
            m.ReadAttributes(pi);
            if (m.IsAssociationList) return m;
            if (m.AliasExpression != null) return m;
            if (pi.IsDefined(typeof(NonPersistentAttribute), true)) return m;
            if (!publicAccess && !explicitPersistent) return null;
            if (!pi.CanWrite && !explicitPersistent) return m;
            if (!m.IsStorable()) return m;
            m.IsPersistent = true;
            return m;
        }

        internal static XPMemberInfo FromField(XPClassInfo owner, FieldInfo fi)
        {
            XPMemberInfo m = new XPMemberInfo { Owner = owner, Name = fi.Name, MemberType = fi.FieldType, field = fi };
            m.ReadAttributes(fi);
            m.IsPersistent = m.IsStorable();
            return m;
        }

        bool IsStorable()
        {
            if (Converter != null) return true;
            Type t = Nullable.GetUnderlyingType(MemberType) ?? MemberType;
            return t.IsEnum || simpleTypes.Contains(t) || typeof(PersistentBase).IsAssignableFrom(t);
        }

        void ReadAttributes(MemberInfo mi)
        {
            PersistentAttribute pa = (PersistentAttribute)mi.GetCustomAttributes(typeof(PersistentAttribute), true).FirstOrDefault();
            MappingField = pa != null && !string.IsNullOrEmpty(pa.MapTo) ? pa.MapTo : Name;
            KeyAttribute ka = (KeyAttribute)mi.GetCustomAttributes(typeof(KeyAttribute), true).FirstOrDefault();
            if (ka != null) { IsKey = true; IsAutoGenerate = ka.AutoGenerate; }
            if (mi.DeclaringType == typeof(XPObject) && Name == "Oid") { IsKey = true; IsAutoGenerate = true; }
            SizeAttribute sa = (SizeAttribute)mi.GetCustomAttributes(typeof(SizeAttribute), true).FirstOrDefault();
            MappingFieldSize = sa != null ? sa.Size : SizeAttribute.DefaultStringMappingFieldSize;
            DbTypeAttribute da = (DbTypeAttribute)mi.GetCustomAttributes(typeof(DbTypeAttribute), true).FirstOrDefault();
            if (da != null) DbTypeName = da.DbColumnTypeName;
            ValueConverterAttribute va = (ValueConverterAttribute)mi.GetCustomAttributes(typeof(ValueConverterAttribute), true).FirstOrDefault();
            if (va != null) Converter = va.Converter;
            DelayedAttribute dl = (DelayedAttribute)mi.GetCustomAttributes(typeof(DelayedAttribute), true).FirstOrDefault();
            IsDelayed = dl != null;
            IsAggregated = mi.IsDefined(typeof(AggregatedAttribute), true);
            IndexedAttribute ia = (IndexedAttribute)mi.GetCustomAttributes(typeof(IndexedAttribute), true).FirstOrDefault();
            if (ia != null) { IsIndexed = true; IsUniqueIndex = ia.Unique; IndexName = ia.Name; IndexAdditionalFields = ia.AdditionalFields; }
            PersistentAliasAttribute al = (PersistentAliasAttribute)mi.GetCustomAttributes(typeof(PersistentAliasAttribute), true).FirstOrDefault();
            if (al != null) AliasExpression = al.AliasExpression;
            AssociationAttribute aa = (AssociationAttribute)mi.GetCustomAttributes(typeof(AssociationAttribute), true).FirstOrDefault();
            if (aa != null)
            {
                AssociationName = aa.Name;
                UseAssociationNameAsIntermediateTableName = aa.UseAssociationNameAsIntermediateTableName;
                Type elementType = GetCollectionElementType(MemberType) ?? (aa.ElementType != null && !typeof(PersistentBase).IsAssignableFrom(MemberType) ? aa.ElementType : null);
                if (elementType != null)
                {
                    IsAssociationList = true;
                    CollectionElementType = elementType;
                }
            }
        }

        static Type GetCollectionElementType(Type t)
        {
            for (Type x = t; x != null; x = x.BaseType)
                if (x.IsGenericType && x.GetGenericTypeDefinition() == typeof(XPCollection<>)) return x.GetGenericArguments()[0];
            if (t.IsGenericType && typeof(IEnumerable).IsAssignableFrom(t))
            {
                Type arg = t.GetGenericArguments()[0];
                if (typeof(PersistentBase).IsAssignableFrom(arg)) return arg;
            }
            return null;
        }

        /// <summary>The member on the other side of the association (reference or collection).</summary>
        public XPMemberInfo GetAssociatedMember()
        {
            if (AssociationName == null) return null;
            XPClassInfo other = IsAssociationList ? CollectionElementClassInfo : ReferenceType;
            if (other == null) return null;
            foreach (XPMemberInfo m in other.Members)
                if (m.AssociationName == AssociationName && m != this) return m;
            throw new Exceptions.AssociationInvalidException("Association '" + AssociationName + "' of " + Owner.FullName + "." + Name + " has no other side in " + other.FullName);
        }

        /// <summary>True when both sides of the association are collections (an intermediate table).</summary>
        public bool IsManyToMany
        {
            get
            {
                if (!IsAssociationList) return false;
                XPMemberInfo other = GetAssociatedMember();
                return other != null && other.IsAssociationList;
            }
        }

        public object GetValue(object theObject)
        {
            if (IsAssociationList)
                return ((PersistentBase)theObject).GetCollectionForMember(this);
            if (property != null)
            {
                MethodInfo getter = property.GetGetMethod(true);
                return getter.Invoke(theObject, null);
            }
            return field.GetValue(theObject);
        }

        public void SetValue(object theObject, object value)
        {
            if (property != null)
            {
                if (property.CanWrite) { property.SetValue(theObject, value, null); return; }
                // read-only persistent property: write the backing store or the compiler's backing field
                PersistentBase pb = theObject as PersistentBase;
                FieldInfo backing = FindBackingField(theObject.GetType());
                if (backing != null) { backing.SetValue(theObject, value); return; }
                if (pb != null) { pb.SetStoredValue(Name, value); return; }
                throw new InvalidOperationException("Cannot set read-only member " + Name);
            }
            field.SetValue(theObject, value);
        }

        FieldInfo FindBackingField(Type t)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField("<" + Name + ">k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            return null;
        }

        public override string ToString() { return Owner.FullName + "." + Name; }
    }
}

namespace DevExpress.Xpo.Metadata.Helpers
{
    public static class MemberInfoHelper
    {
        public static bool IsPersistentCollection(DevExpress.Xpo.Metadata.XPMemberInfo mi) { return mi.IsAssociationList; }
    }
}
