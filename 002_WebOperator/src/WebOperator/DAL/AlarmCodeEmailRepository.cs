/*
 * Reads and updates the email entries attached to an alarm code, mapping them to
 * AlarmCodeEmailModel view models. Lists are filtered on the alarm code object found by its ID,
 * single entries come from their own ID, and a stored entry can have one property changed by name.
 */
using QuariNex.XpoData.Elnenix;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.BLL.Securithor;

namespace WebOperator.DAL
{
	public class AlarmCodeEmailRepository : BaseRepository<xpoAlarmCodeEmail, AlarmCodeEmailModel>
	{
		public AlarmCodeEmailRepository(UnitOfWork XpoSession) : base(XpoSession)
		{
		}

		public override IEnumerable<AlarmCodeEmailModel> GetViewModels(object alarmcodeid)
		{
			UnitOfWork uow = new UnitOfWork();
			xpoAlarmCode alarmcode = new XPCollection<xpoAlarmCode>(uow, CriteriaOperator.Parse("AlarmCodeID == ?", alarmcodeid)).FirstOrDefault();
			// No sort is set on this collection, unlike the action list.
			XPCollection alarmcodeemails = new XPCollection(uow, typeof(xpoAlarmCodeEmail), CriteriaOperator.Parse("AlarmCode == ?", alarmcode));
			List<AlarmCodeEmailModel> viewModels = new List<AlarmCodeEmailModel>();
			foreach (xpoAlarmCodeEmail alarmcodeemail in alarmcodeemails)
			{
				AlarmCodeEmailModel alarmcodeemailmodel = new AlarmCodeEmailModel();
				alarmcodeemailmodel.FillFromXpo(alarmcodeemail);
				viewModels.Add(alarmcodeemailmodel);
			}
			return viewModels;
		}

		public override AlarmCodeEmailModel GetViewModelByKey(object alarmcodeemailid)
		{
			AlarmCodeEmailModel viewModel = new AlarmCodeEmailModel();
			UnitOfWork uow = new UnitOfWork();

			xpoAlarmCodeEmail alarmcodeemail = new XPCollection<xpoAlarmCodeEmail>(uow, CriteriaOperator.Parse("AlarmCodeEmailID == ?", alarmcodeemailid)).FirstOrDefault();
			viewModel.FillFromXpo(alarmcodeemail);

			return viewModel;
		}

		public void EditUnsavedObject(AlarmCodeEmailModel viewModel, string propertyName, object value)
		{
			UnitOfWork uow = new UnitOfWork();
			// Finds the stored entry by the view model's Id; when none matches, nothing changes
			// and no error is raised.
			xpoAlarmCodeEmail alarmcodeemail = new XPCollection<xpoAlarmCodeEmail>(uow, CriteriaOperator.Parse("alarmcodeemailid == ?", viewModel.Id)).FirstOrDefault();
			if (alarmcodeemail == null)
				return;
			// The property is chosen at run time by its name, and the change is written at once by
			// the commit below.
			alarmcodeemail.SetMemberValue(propertyName, value);
			uow.CommitChanges();
		}
	}
}
