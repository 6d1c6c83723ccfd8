using System;
using System.Collections.Generic;
using System.Web;
using DevExpress.Xpo;
using WebAlarmsManager.Common;
using WebOperator.Common;
using QuariNex.Helpers;
using QuariNex.XpoData.Elnenix;

namespace WebOperator.DAL
{
	public abstract partial class BaseRepository<T, U> where T : XPBaseObject where U : _BaseModel<T>
	{
		protected class Transaction<V>
		{
			public Transaction(long Id, V objectByKey)
			{
				this.Id				= Id;
				this.objectByKey	= objectByKey;
			}

			public long Id { get; set; }
			public V objectByKey { get; set; }
		}

		protected UnitOfWork XpoSession { get; set; }
		/// <summary>
		/// The repository's unit of work, under the name the other repositories use.
		/// </summary>
		protected UnitOfWork Xpo { get { return XpoSession; } }
		protected long editId;

		protected List<Transaction<T>> newObjects { get; set; }

		protected BaseRepository(UnitOfWork XpoSession)
		{
			this.XpoSession	= XpoSession;
			newObjects		= new List<Transaction<T>>();
		}

		public abstract IEnumerable<U> GetViewModels(object key);

		/// <summary>
		/// The records matching the criteria, in the given order, at most top of them (0 or null: all).
		/// </summary>
		protected IEnumerable<T> GetAll(DevExpress.Data.Filtering.CriteriaOperator criteria, SortingCollection sorting, int? top)
		{
			Global.CheckPartition();

			var collection = new XPCollection<T>(XpoSession, criteria);
			if (sorting != null) collection.Sorting = sorting;
			if (top.HasValue) collection.TopReturnedObjects = top.Value;
			return collection;
		}
		public abstract U GetViewModelByKey(object key);

		/// <summary>
		/// Get XpoObject By Key
		/// </summary>
		/// <param name="key">Key Id of the database</param>
		public virtual T GetXpo(object key)
		{
			Global.CheckPartition();

			// Unsaved inserts are found first; objects with a session match on their Id member,
			// others on their string form, so the key must be a long or a string to match the cast
			// used.
			var transaction = newObjects.Find(c => c.objectByKey.Session != null ? (long)c.objectByKey.GetMemberValue("Id") == (long)key : c.objectByKey.ToString() == (string)key);
			// Falls back to loading from the session when the key is not a pending insert.
			return transaction != null ? transaction.objectByKey : XpoSession.GetObjectByKey<T>(key);
		}

		/// <summary>
		/// Delete XpoObject
		/// </summary>
		/// <param name="viewModel">View Model with data</param>
		public virtual void Delete(U viewModel)
		{
			Global.CheckPartition();

			var s = XpoSession.GetObjectByKey<T>(viewModel.Id);

			s.Delete();
		}

		public virtual T Edit(U viewModel)
		{
			Global.CheckPartition();

			var m = GetXpo(viewModel.Id);
			viewModel.UpdateXpo(m);
			return m;
		}

		/// <summary>
		/// Edit XpoObject
		/// </summary>
		/// <param name="viewModel">View Model with data</param>
		/// <param name="propertyName">Update name of the property</param>
		/// <param name="value">Update value of the property</param>
		public virtual T Edit(U viewModel, string propertyName, object value)
		{
			Global.CheckPartition();

			var m = GetXpo(viewModel.Id);
			// The model's values are copied only on the first edit of a given Id; later
			// single-property edits of the same Id set just that property.
			if (viewModel.Id != editId)
			{
				viewModel.UpdateXpo(m);
				editId = viewModel.Id;
			}

			m.SetMemberValue(propertyName, value);

			return m;
		}

		/// <summary>
		/// Insert new XpoObject
		/// </summary>
		/// <param name="viewModel">View Model with data</param>
		public virtual T Insert(U viewModel)
		{
			Global.CheckPartition();

			// T must have a constructor taking a Session, as XPO persistent classes do.
			var s = (T)Activator.CreateInstance(typeof(T), XpoSession);

			viewModel.UpdateXpo(s);

			// Id 0 is recorded because the key is not assigned until the unit of work is
			// committed.
			Transaction<T> t = new Transaction<T>(0, s);

			newObjects.Add(t);

			return s;
		}
	}
}
