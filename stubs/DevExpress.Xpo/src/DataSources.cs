// Stand-in for DevExpress XPO written for this project: the grid data sources
// (XPServerCollectionSource, XPInstantFeedbackSource) as lists of the objects of a class.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class ResolveSessionEventArgs : EventArgs
    {
        public IObjectLayer ObjectLayer { get; set; }
        public Session Session { get; set; }
        public object Tag { get; set; }
    }

    public interface IObjectLayer
    {
    }

    public delegate void ResolveSessionEventHandler(object sender, ResolveSessionEventArgs e);

    /// <summary>The objects of a class matching a fixed filter, read through a session.</summary>
    public class XPServerCollectionSource : Component, IListSource
    {
        XPCollection list;

        public XPServerCollectionSource() { }
        public XPServerCollectionSource(IContainer container) { if (container != null) container.Add(this); }
        public XPServerCollectionSource(Session session, Type objectType) : this(session, objectType, null) { }
        public XPServerCollectionSource(Session session, Type objectType, CriteriaOperator fixedFilterCriteria)
        {
            Session = session; ObjectType = objectType; FixedFilterCriteria = fixedFilterCriteria;
        }

        public Session Session { get; set; }
        public Type ObjectType { get; set; }
        public XPClassInfo ObjectClassInfo { get { return ObjectType == null ? null : (Session ?? XpoDefault.Session).GetClassInfo(ObjectType); } }
        public CriteriaOperator FixedFilterCriteria { get; set; }
        public string DisplayableProperties { get; set; }
        public bool AllowNew { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowRemove { get; set; }

        public void Reload() { list = null; }

        bool IListSource.ContainsListCollection { get { return false; } }

        IList IListSource.GetList()
        {
            if (ObjectType == null) return new ArrayList();
            if (list == null) list = new XPCollection(Session ?? XpoDefault.Session, ObjectType, FixedFilterCriteria);
            return list;
        }
    }

    /// <summary>The objects of a class; the session comes from the ResolveSession event and is handed back through DismissSession.</summary>
    public class XPInstantFeedbackSource : Component, IListSource
    {
        IList list;
        ResolveSessionEventArgs resolved;

        public XPInstantFeedbackSource() { }
        public XPInstantFeedbackSource(IContainer container) { if (container != null) container.Add(this); }
        public XPInstantFeedbackSource(Type objectType) { ObjectType = objectType; }

        public event ResolveSessionEventHandler ResolveSession;
        public event ResolveSessionEventHandler DismissSession;

        public Type ObjectType { get; set; }
        public CriteriaOperator FixedFilterCriteria { get; set; }
        public string FixedFilterString
        {
            get { return CriteriaOperator.ToString(FixedFilterCriteria); }
            set { FixedFilterCriteria = CriteriaOperator.Parse(value); }
        }
        public string DefaultSorting { get; set; }
        public string DisplayableProperties { get; set; }

        public void Refresh()
        {
            if (resolved != null)
            {
                ResolveSessionEventHandler dismiss = DismissSession;
                if (dismiss != null) dismiss(this, resolved);
                resolved = null;
            }
            list = null;
        }

        bool IListSource.ContainsListCollection { get { return false; } }

        IList IListSource.GetList()
        {
            if (list != null) return list;
            if (ObjectType == null) return new ArrayList();
            resolved = new ResolveSessionEventArgs();
            ResolveSessionEventHandler resolve = ResolveSession;
            if (resolve != null) resolve(this, resolved);
            Session session = resolved.Session ?? XpoDefault.Session;
            SortProperty[] sorting = string.IsNullOrEmpty(DefaultSorting) ? new SortProperty[0] : ParseSorting(DefaultSorting);
            list = new XPCollection(session, ObjectType, FixedFilterCriteria, sorting);
            return list;
        }

        static SortProperty[] ParseSorting(string sorting)
        {
            string[] parts = sorting.Split(';', ',');
            SortProperty[] result = new SortProperty[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                string p = parts[i].Trim();
                bool desc = p.EndsWith(" desc", StringComparison.OrdinalIgnoreCase) || p.EndsWith(" descending", StringComparison.OrdinalIgnoreCase);
                string name = p.Split(' ')[0];
                result[i] = new SortProperty(name, desc ? DevExpress.Xpo.DB.SortingDirection.Descending : DevExpress.Xpo.DB.SortingDirection.Ascending);
            }
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Refresh();
            base.Dispose(disposing);
        }
    }
}
