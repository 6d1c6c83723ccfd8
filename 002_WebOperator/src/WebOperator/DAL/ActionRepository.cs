/*
 * Reads and writes the actions attached to an alarm code, mapping them to ActionModel view models.
 * Actions are listed in ascending listorder, and Insert places a new action at the end of that
 * order by counting the alarm code's existing actions.
 */
using QuariNex.BLL.Securithor;
using QuariNex.XpoData.Elnenix;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace WebOperator.DAL
{
	public class ActionRepository : BaseRepository<xpoAction, ActionModel>
	{
		public ActionRepository(UnitOfWork XpoSession) : base(XpoSession)
		{
		}

		public override IEnumerable<ActionModel> GetViewModels(object alarmcodeid)
		{
			UnitOfWork uow = new UnitOfWork();
			// The alarm code object is looked up first because actions are filtered by that
			// object, not by its ID.
			xpoAlarmCode alarmcode = new XPCollection<xpoAlarmCode>(uow, CriteriaOperator.Parse("alarmcodeid == ?", alarmcodeid)).FirstOrDefault();
			XPCollection actions = new XPCollection(uow, typeof(xpoAction), CriteriaOperator.Parse("AlarmCode == ?", alarmcode));
			actions.Sorting.Add(new SortProperty("listorder", DevExpress.Xpo.DB.SortingDirection.Ascending));
			List<ActionModel> viewModels = new List<ActionModel>();
			foreach (xpoAction action in actions)
			{
				ActionModel actionModel = new ActionModel();
				actionModel.FillFromXpo(action);
				viewModels.Add(actionModel);
			}
			return viewModels;
		}

		/// <summary>
		/// Counts in its own UnitOfWork, so an action still unsaved in the caller's unit of work is
		/// not included.
		/// </summary>
		private int GetNumberOfActions(xpoAlarmCode alarmcode)
		{
			UnitOfWork uow = new UnitOfWork();
			return new XPCollection(uow, typeof(xpoAction), CriteriaOperator.Parse("AlarmCode == ?", alarmcode)).Count;
		}

		public override xpoAction Insert(ActionModel viewModel)
		{
			UnitOfWork uow = new UnitOfWork();
			xpoAction action = new xpoAction(uow);
			viewModel.CopyToObject(action);
			var alarmcode = action.AlarmCode;
			// The list order is one past the current count, e.g. three existing actions give tier 4; two
			// concurrent inserts can both get the same tier.
			action.listorder = GetNumberOfActions(alarmcode) + 1;
			// The copied fields and the computed listorder are saved together by this single
			// commit.
			uow.CommitChanges();
			return action;
		}

		public override ActionModel GetViewModelByKey(object key)
		{
			ActionModel viewModel = new ActionModel();
			UnitOfWork uow = new UnitOfWork();

			// Looks up by actionid and maps the first match.
			xpoAction action = new XPCollection<xpoAction>(uow, CriteriaOperator.Parse("actionid == ?", key)).FirstOrDefault();
			viewModel.FillFromXpo(action);

			return viewModel;
		}
	}
}
