/*
 * Serves the SMS entries attached to alarm codes: listing those of one code, reading one by key,
 * and setting a single property by name. Each method opens its own UnitOfWork from XpoHelper's
 * data layer, so reads and writes share no session.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Elnenix.Logging;
using QuariNex.XpoData.Elnenix;
using System.Collections.Generic;
using System.Web;

namespace WebOperator.DAL
{
    public class AlarmCodeSmsRepository : BaseRepository<xpoAlarmCodeSms, AlarmCodeSmsModel>
    {
        public AlarmCodeSmsRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        public override IEnumerable<AlarmCodeSmsModel> GetViewModels(object alarmcodeid)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                xpoAlarmCode alarmcode = unitOfWork.GetObjectByKey<xpoAlarmCode>(alarmcodeid);
                // When the alarm code exists, its association collection is used; otherwise
                // entries are queried directly by an AlarmCode reference equal to the given id.
                XPCollection<xpoAlarmCodeSms> xpo_alarmcodesms = alarmcode != null ? alarmcode.xpoAlarmCodeSms : new XPCollection<xpoAlarmCodeSms>(unitOfWork, new BinaryOperator("AlarmCode", alarmcodeid));

                List<AlarmCodeSmsModel> viewModels = new List<AlarmCodeSmsModel>();
                foreach (xpoAlarmCodeSms xpo_alarmcodesms2 in xpo_alarmcodesms)
                {
                    viewModels.Add(new AlarmCodeSmsModel(xpo_alarmcodesms2));
                }

                return viewModels;
            }
        }

        public override AlarmCodeSmsModel GetViewModelByKey(object alarmcodesmsid)
        {
            AlarmCodeSmsModel asm;
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                // The true argument reloads from the database; a missing key yields an empty
                // model, which is built inside the block and returned after the unit of work is
                // disposed.
                xpoAlarmCodeSms xpo_alarmcodesms = unitOfWork.GetObjectByKey<xpoAlarmCodeSms>(alarmcodesmsid, true);
                if (xpo_alarmcodesms != null)
                {
                    asm = new AlarmCodeSmsModel(xpo_alarmcodesms);
                }
                else
                {
                    asm = new AlarmCodeSmsModel();
                }
            }
            return asm;
        }

        /// <summary>
        /// Sets one property by name on the stored entry and saves it at once.
        /// </summary>
        public void EditUnsavedObject(AlarmCodeSmsModel viewModel, string propertyName, object value)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                xpoAlarmCodeSms alarmcodesms = unitOfWork.GetObjectByKey<xpoAlarmCodeSms>(viewModel.Id);

                // propertyName has to name a member of xpoAlarmCodeSms and viewModel.Id a stored
                // entry; the value is written and committed in this call's own unit of work.
                alarmcodesms.SetMemberValue(propertyName, value);
                unitOfWork.CommitChanges();
            }
        }
    }
}
