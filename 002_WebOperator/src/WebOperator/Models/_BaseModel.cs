using System.Web;
using WebOperator.Models.Interfaces;

namespace WebOperator.Models
{
    /// <summary>
    /// Base for form models filled from a persisted record of type T; every subclass supplies
    /// GetData for its own record type. Model binding sees the key once (Id; ID is its other name).
    /// </summary>
    [System.ComponentModel.TypeDescriptionProvider(typeof(BaseModelDescriptionProvider))]
    public abstract class _BaseModel<T> : IViewableLog
    {
        protected _BaseModel() { }

        /// <summary>
        /// A model built for the audit trail keeps the request's log handler.
        /// </summary>
        protected _BaseModel(WebOperator.Controllers.Filters.LogHandler logger) { Logger = logger; }

        public WebOperator.Controllers.Filters.LogHandler Logger { get; private set; }

        /// <summary>
        /// Copies values from the given record into this model: every property the model has under the
        /// same name and type, except the key.
        /// </summary>
        public virtual void GetData(T model)
        {
            foreach (var p in GetType().GetProperties())
            {
                if (p.Name == "Id" || p.Name == "ID" || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                var source = typeof(T).GetProperty(p.Name);
                if (source == null || !source.CanRead || source.PropertyType != p.PropertyType) continue;
                p.SetValue(this, source.GetValue(model, null), null);
            }
        }

        long _Id;
        public long Id { get { return _Id; } set { _Id = value; } }
        public long ID { get { return Id; } set { Id = value; } }

        /// <summary>
        /// Fills this model from the record (the repositories' name for GetData).
        /// </summary>
        public void InvokeClone(T model) { GetData(model); }
        public void FillFromXpo(T model) { GetData(model); }

        /// <summary>
        /// Copies the model's values into the record: every property the record has under the same
        /// name and type, except the key.
        /// </summary>
        public virtual void UpdateXpo(T model)
        {
            foreach (var p in GetType().GetProperties())
            {
                if (p.Name == "Id" || p.Name == "ID" || !p.CanRead || p.GetIndexParameters().Length > 0) continue;
                var target = typeof(T).GetProperty(p.Name);
                if (target == null || !target.CanWrite || target.PropertyType != p.PropertyType) continue;
                target.SetValue(model, p.GetValue(this, null), null);
            }
        }
        public void CopyToObject(T model) { UpdateXpo(model); }
    }
}
