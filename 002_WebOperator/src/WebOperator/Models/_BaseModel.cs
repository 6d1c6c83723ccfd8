using System.Web;
using WebOperator.Models.Interfaces;

namespace WebOperator.Models
{
    /// <summary>
    /// Base for form models filled from a persisted record of type T; every subclass supplies
    /// GetData for its own record type.
    /// </summary>
    public abstract class _BaseModel<T> : IViewableLog
    {
        protected _BaseModel() { }

        /// <summary>
        /// Copies values from the given record into this model.
        /// </summary>
        public abstract void GetData(T model);

        long _Id;
        public long Id { get { return _Id; } set { _Id = value; } }
    }
}
