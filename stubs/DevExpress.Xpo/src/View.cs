// Stand-in for DevExpress XPO written for this project: XPView (rows of expression values over the
// objects of a class, grouped when asked) and the aggregate evaluation it and Session.Evaluate use.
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
    public class ViewProperty
    {
        public ViewProperty() { Fetch = true; }
        public ViewProperty(string name, SortDirection sorting, string property, bool group, bool fetch)
            : this(name, sorting, CriteriaOperator.Parse(property), group, fetch) { }
        public ViewProperty(string name, SortDirection sorting, CriteriaOperator property, bool group, bool fetch)
        {
            Name = name; Sorting = sorting; Property = property; Group = group; Fetch = fetch;
        }
        public string Name { get; set; }
        public SortDirection Sorting { get; set; }
        public CriteriaOperator Property { get; set; }

        string propertyName;
        Aggregate? aggregate;

        /// <summary>The property read, as text; with Aggregate set, that aggregate of it over the group.</summary>
        public string PropertyName { get { return propertyName; } set { propertyName = value; Build(); } }
        public Aggregate Aggregate { get { return aggregate ?? Aggregate.Count; } set { aggregate = value; Build(); } }

        void Build()
        {
            CriteriaOperator p = propertyName == null ? null : CriteriaOperator.Parse(propertyName);
            Property = aggregate.HasValue ? new AggregateOperand(null, p, aggregate.Value, null) : p;
        }
        public bool Group { get; set; }
        public bool Fetch { get; set; }
    }

    public class ViewPropertiesCollection : CollectionBase
    {
        readonly XPView owner;
        internal ViewPropertiesCollection(XPView owner) { this.owner = owner; }
        public ViewProperty this[int index] { get { return (ViewProperty)List[index]; } }
        public ViewProperty this[string name] { get { return List.Cast<ViewProperty>().FirstOrDefault(p => p.Name == name); } }
        public int Add(ViewProperty property) { return List.Add(property); }
        public ViewProperty Add() { ViewProperty p = new ViewProperty(); List.Add(p); return p; }
        public void AddRange(ViewProperty[] properties) { foreach (ViewProperty p in properties) List.Add(p); }
        public int IndexOf(ViewProperty property) { return List.IndexOf(property); }
        protected override void OnInsertComplete(int index, object value) { owner.Reset(); }
        protected override void OnRemoveComplete(int index, object value) { owner.Reset(); }
        protected override void OnClearComplete() { owner.Reset(); }
    }

    /// <summary>One row of an XPView.</summary>
    public class ViewRecord : ICustomTypeDescriptor
    {
        readonly XPView view;
        readonly object[] values;
        readonly object source;

        internal ViewRecord(XPView view, object[] values, object source)
        {
            this.view = view; this.values = values; this.source = source;
        }

        public object this[int index] { get { return values[index]; } }

        public object this[string name]
        {
            get
            {
                for (int i = 0; i < view.Properties.Count; i++)
                    if (view.Properties[i].Name == name) return values[i];
                throw new ArgumentException("No view property " + name);
            }
        }

        public object this[CriteriaOperator expression]
        {
            get
            {
                string s = CriteriaOperator.ToString(expression);
                for (int i = 0; i < view.Properties.Count; i++)
                    if (CriteriaOperator.ToString(view.Properties[i].Property) == s) return values[i];
                throw new ArgumentException("No view property " + s);
            }
        }

        public object GetObject() { return source; }
        public XPView View { get { return view; } }

        // grids bind to the view properties by name
        AttributeCollection ICustomTypeDescriptor.GetAttributes() { return AttributeCollection.Empty; }
        string ICustomTypeDescriptor.GetClassName() { return null; }
        string ICustomTypeDescriptor.GetComponentName() { return null; }
        TypeConverter ICustomTypeDescriptor.GetConverter() { return null; }
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() { return null; }
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() { return null; }
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) { return null; }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() { return EventDescriptorCollection.Empty; }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) { return EventDescriptorCollection.Empty; }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() { return view.GetItemProperties(null); }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) { return view.GetItemProperties(null); }
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) { return this; }
    }

    sealed class ViewRecordPropertyDescriptor : PropertyDescriptor
    {
        readonly int index;
        readonly Type type;
        public ViewRecordPropertyDescriptor(string name, int index, Type type) : base(name, null) { this.index = index; this.type = type; }
        public override bool CanResetValue(object component) { return false; }
        public override Type ComponentType { get { return typeof(ViewRecord); } }
        public override object GetValue(object component) { return ((ViewRecord)component)[index]; }
        public override bool IsReadOnly { get { return true; } }
        public override Type PropertyType { get { return type; } }
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { throw new NotSupportedException(); }
        public override bool ShouldSerializeValue(object component) { return false; }
    }

    /// <summary>Rows of expression values over the objects of a class that match the criteria.</summary>
    public class XPView : Component, IList, ITypedList, ISupportInitialize
    {
        Session session;
        XPClassInfo classInfo;
        CriteriaOperator criteria;
        CriteriaOperator filter;
        CriteriaOperator groupCriteria;
        List<ViewRecord> rows;
        readonly ViewPropertiesCollection properties;
        SortingCollection sorting = new SortingCollection();
        int top, skip;

        public XPView() { properties = new ViewPropertiesCollection(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public XPView(IContainer container) : this() { if (container != null) container.Add(this); }
        public XPView(Session session) : this() { this.session = session; }
        public XPView(Session session, Type objType) : this(session) { ObjectType = objType; }
        public XPView(Session session, XPClassInfo objClassInfo) : this(session) { classInfo = objClassInfo; }
        public XPView(Session session, Type objType, string properties, CriteriaOperator criteria) : this(session, objType)
        {
            foreach (string p in properties.Split(';').Select(x => x.Trim()).Where(x => x.Length > 0)) AddProperty(p);
            this.criteria = criteria;
        }
        public XPView(Session session, Type objType, CriteriaOperatorCollection properties, CriteriaOperator criteria) : this(session, objType)
        {
            foreach (CriteriaOperator p in properties) AddProperty(CriteriaOperator.ToString(p), p);
            this.criteria = criteria;
        }
        public XPView(Session session, Type objType, params ViewProperty[] viewProperties) : this(session, objType)
        {
            this.properties.AddRange(viewProperties);
        }

        public Session Session { get { return session ?? (session = XpoDefault.Session); } set { session = value; Reset(); } }
        public Type ObjectType { get { return classInfo == null ? null : classInfo.ClassType; } set { classInfo = value == null ? null : Session.GetClassInfo(value); Reset(); } }
        public XPClassInfo ObjectClassInfo { get { return classInfo; } set { classInfo = value; Reset(); } }
        public ViewPropertiesCollection Properties { get { return properties; } }
        public CriteriaOperator Criteria { get { return criteria; } set { criteria = value; Reset(); } }
        public CriteriaOperator GroupCriteria { get { return groupCriteria; } set { groupCriteria = value; Reset(); } }
        public CriteriaOperator Filter { get { return filter; } set { filter = value; } }
        public SortingCollection Sorting { get { return sorting; } set { sorting = value ?? new SortingCollection(); Reset(); } }
        public int TopReturnedRecords { get { return top; } set { top = value; Reset(); } }
        public int TopReturnedObjects { get { return top; } set { top = value; Reset(); } }
        public int SkipReturnedRecords { get { return skip; } set { skip = value; Reset(); } }
        public bool CaseSensitive { get; set; }

        public ViewProperty AddProperty(string name) { return AddProperty(name, CriteriaOperator.Parse(name)); }
        public ViewProperty AddProperty(string name, string property) { return AddProperty(name, CriteriaOperator.Parse(property)); }
        public ViewProperty AddProperty(string name, CriteriaOperator property) { return AddProperty(name, property, false, true, SortDirection.None); }
        public ViewProperty AddProperty(string name, string property, bool group) { return AddProperty(name, CriteriaOperator.Parse(property), group, true, SortDirection.None); }
        public ViewProperty AddProperty(string name, string property, bool group, bool fetch, SortDirection sorting) { return AddProperty(name, CriteriaOperator.Parse(property), group, fetch, sorting); }
        public ViewProperty AddProperty(string name, CriteriaOperator property, bool group, bool fetch, SortDirection sorting)
        {
            ViewProperty p = new ViewProperty(name, sorting, property, group, fetch);
            properties.Add(p);
            return p;
        }

        internal void Reset() { rows = null; }

        public void Reload() { rows = null; }

        public void Load() { if (rows == null) rows = Build(); }

        List<ViewRecord> Rows
        {
            get
            {
                if (rows == null) rows = Build();
                if (ReferenceEquals(filter, null)) return rows;
                ExpressionEvaluator ev = new ExpressionEvaluator(filter, CaseSensitive);
                return rows.Where(r => ev.Fit(ToDictionary(r))).ToList();
            }
        }

        Dictionary<string, object> ToDictionary(ViewRecord r)
        {
            Dictionary<string, object> d = new Dictionary<string, object>();
            for (int i = 0; i < properties.Count; i++) d[properties[i].Name] = r[i];
            return d;
        }

        List<ViewRecord> Build()
        {
            if (classInfo == null || properties.Count == 0) return new List<ViewRecord>();
            List<object> objects = Session.GetObjects(classInfo, criteria, sorting, 0, 0, false).Cast<object>().ToList();
            List<ViewProperty> props = properties.Cast<ViewProperty>().ToList();
            CriteriaOperatorCollection exprs = new CriteriaOperatorCollection(props.Select(p => p.Property));
            CriteriaOperatorCollection groups = props.Any(p => p.Group) ? new CriteriaOperatorCollection(props.Where(p => p.Group).Select(p => p.Property)) : null;
            List<KeyValuePair<object[], object>> data = Aggregates.SelectWithSource(objects, exprs, groups, groupCriteria);
            List<ViewRecord> result = data.Select(d => new ViewRecord(this, d.Key, d.Value)).ToList();
            // the view properties' own sorting
            List<KeyValuePair<int, SortDirection>> sorts = props.Select((p, i) => new KeyValuePair<int, SortDirection>(i, p.Sorting)).Where(x => x.Value != SortDirection.None).ToList();
            if (sorts.Count > 0)
            {
                ExpressionEvaluator cmp = new ExpressionEvaluator(null);
                List<Tuple<ViewRecord, int>> indexed = result.Select((r, i) => Tuple.Create(r, i)).ToList();
                indexed.Sort((a, b) =>
                {
                    foreach (KeyValuePair<int, SortDirection> s in sorts)
                    {
                        int c = cmp.CompareValues(a.Item1[s.Key], b.Item1[s.Key]);
                        if (c != 0) return s.Value == SortDirection.Ascending ? c : -c;
                    }
                    return a.Item2.CompareTo(b.Item2);
                });
                result = indexed.Select(x => x.Item1).ToList();
            }
            IEnumerable<ViewRecord> r2 = result;
            if (skip > 0) r2 = r2.Skip(skip);
            if (top > 0) r2 = r2.Take(top);
            return r2.ToList();
        }

        public int Count { get { return Rows.Count; } }
        public ViewRecord this[int index] { get { return Rows[index]; } }
        object IList.this[int index] { get { return Rows[index]; } set { throw new NotSupportedException(); } }
        public IEnumerator GetEnumerator() { return Rows.ToList().GetEnumerator(); }

        int IList.Add(object value) { throw new NotSupportedException(); }
        void IList.Clear() { throw new NotSupportedException(); }
        bool IList.Contains(object value) { return Rows.Contains(value as ViewRecord); }
        int IList.IndexOf(object value) { return Rows.IndexOf(value as ViewRecord); }
        void IList.Insert(int index, object value) { throw new NotSupportedException(); }
        void IList.Remove(object value) { throw new NotSupportedException(); }
        void IList.RemoveAt(int index) { throw new NotSupportedException(); }
        bool IList.IsFixedSize { get { return true; } }
        bool IList.IsReadOnly { get { return true; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Rows).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            List<ViewRecord> r = rows;
            PropertyDescriptor[] pds = new PropertyDescriptor[properties.Count];
            for (int i = 0; i < properties.Count; i++)
            {
                Type t = typeof(object);
                if (r != null)
                {
                    object sample = r.Select(x => x[i]).FirstOrDefault(x => x != null);
                    if (sample != null) t = sample.GetType();
                }
                pds[i] = new ViewRecordPropertyDescriptor(properties[i].Name, i, t);
            }
            return new PropertyDescriptorCollection(pds);
        }

        public string GetListName(PropertyDescriptor[] listAccessors) { return classInfo == null ? "" : classInfo.ClassType.Name; }
    }

    /// <summary>Evaluates expressions, with top-level aggregates (Count(), Sum([x]) ...) over groups of objects.</summary>
    internal static class Aggregates
    {
        static bool IsTopLevelAggregate(CriteriaOperator op, out Aggregate type, out CriteriaOperator argument)
        {
            type = Aggregate.Count; argument = null;
            FunctionOperator f = op as FunctionOperator;
            if (f != null && (f.OperatorType == FunctionOperatorType.Custom || f.OperatorType == FunctionOperatorType.CustomNonDeterministic))
            {
                string name = Convert.ToString(((OperandValue)f.Operands[0]).Value);
                if (Enum.TryParse(name, true, out type))
                {
                    argument = f.Operands.Count > 1 ? f.Operands[1] : null;
                    return true;
                }
            }
            if (f != null && (f.OperatorType == FunctionOperatorType.Max || f.OperatorType == FunctionOperatorType.Min) && f.Operands.Count == 1)
            {
                type = f.OperatorType == FunctionOperatorType.Max ? Aggregate.Max : Aggregate.Min;
                argument = f.Operands[0];
                return true;
            }
            AggregateOperand a = op as AggregateOperand;
            if (a != null && a.IsTopLevel)
            {
                type = a.AggregateType; argument = a.AggregatedExpression;
                return true;
            }
            return false;
        }

        public static object EvaluateOver(CriteriaOperator expression, List<object> objects)
        {
            Aggregate type;
            CriteriaOperator argument;
            if (IsTopLevelAggregate(expression, out type, out argument))
            {
                AggregateOperand agg = new AggregateOperand(new OperandProperty("Items"), argument, type, null);
                return new ExpressionEvaluator(agg).Evaluate(new Dictionary<string, object> { { "Items", objects } });
            }
            return objects.Count == 0 ? null : new ExpressionEvaluator(expression).Evaluate(objects[0]);
        }

        public static List<object[]> Select(List<object> objects, CriteriaOperatorCollection properties, CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria)
        {
            return SelectWithSource(objects, properties, groupProperties, groupCriteria).Select(x => x.Key).ToList();
        }

        public static List<KeyValuePair<object[], object>> SelectWithSource(List<object> objects, CriteriaOperatorCollection properties, CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria)
        {
            List<KeyValuePair<object[], object>> result = new List<KeyValuePair<object[], object>>();
            bool anyAggregate = properties.Any(p => { Aggregate t; CriteriaOperator a; return IsTopLevelAggregate(p, out t, out a); });
            if ((groupProperties == null || groupProperties.Count == 0) && !anyAggregate)
            {
                List<ExpressionEvaluator> evs = properties.Select(p => new ExpressionEvaluator(p)).ToList();
                foreach (object o in objects) result.Add(new KeyValuePair<object[], object>(evs.Select(e => e.Evaluate(o)).ToArray(), o));
                return result;
            }
            List<ExpressionEvaluator> keys = (groupProperties ?? new CriteriaOperatorCollection()).Select(p => new ExpressionEvaluator(p)).ToList();
            List<KeyValuePair<object[], List<object>>> groups = new List<KeyValuePair<object[], List<object>>>();
            foreach (object o in objects)
            {
                object[] key = keys.Select(k => k.Evaluate(o)).ToArray();
                KeyValuePair<object[], List<object>> g = groups.FirstOrDefault(x => x.Key.SequenceEqual(key));
                if (g.Key == null) { g = new KeyValuePair<object[], List<object>>(key, new List<object>()); groups.Add(g); }
                g.Value.Add(o);
            }
            if (groups.Count == 0 && keys.Count == 0) groups.Add(new KeyValuePair<object[], List<object>>(new object[0], new List<object>()));
            foreach (KeyValuePair<object[], List<object>> g in groups)
            {
                object[] row = properties.Select(p => EvaluateOver(p, g.Value)).ToArray();
                if (!ReferenceEquals(groupCriteria, null) && !GroupFits(groupCriteria, g.Value)) continue;
                result.Add(new KeyValuePair<object[], object>(row, g.Value.FirstOrDefault()));
            }
            return result;
        }

        static bool GroupFits(CriteriaOperator groupCriteria, List<object> items)
        {
            object v = EvaluateOver(groupCriteria, items);
            return v is bool && (bool)v;
        }
    }
}
