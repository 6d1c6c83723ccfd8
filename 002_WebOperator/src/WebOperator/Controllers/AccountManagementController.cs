/*
 * Handles account management for the partition an operator has selected or names by key: it
 * renders the management and account-grid partials, applies single-field edits, changes
 * disabled-alarm windows, commits or discards an edit session, and checks test mode. Every action
 * that changes data first requires the caller's group to be Renvenor or PartitionSupervisor,
 * checked through IsUserPartitionSuperviser. Each action opens its own XPO unit of work, finds the
 * partition and builds a PartitionModel with GetAccountData. After an edit it passes the model to
 * XpoReporter.Write and writes an access-log entry. Disabled-alarm changes update the partition
 * and a per-type flag string in its support data, then push the old and new windows to the
 * Scheduler on a background task.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;
using DevExpress.Web.Mvc;
using DevExpress.XtraPrinting;
using Localization;
using QuariNex.HelperLibrary;
using QuariNex.HelperLibrary.Enums;
using QuariNex.HelperLibrary.Settings;
using QuariNex.XpoData.Elnenix;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using WebOperator.DAL.Models;
using WebOperator.Helpers;
using WebOperator.Localization;
using WebOperator.Resources;
using WebOperator.Session;
using WebOperator.XpoComparers;

namespace WebOperator.Controllers
{
    [Authorize]
    public partial class AccountManagementController : OperatorController
    {
        /// <summary>
        /// Tab indexes the client sends as tabIndex to EditorChanged; only the Name, Password,
        /// WirelessWitness and Contact indexes alter the model there.
        /// </summary>
        private const int TabName = 0;
        private const int TabGeneral = 1;
        private const int TabPassword = 2;
        private const int TabAddress = 3;
        private const int TabSchedule = 4;
        private const int TabWirelessWitness = 5;
        private const int TabContact = 6;

        public ActionResult AccountManagementPartial()
        {
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(new UnitOfWork(XpoDefault.DataLayer)))
            {
                IWebOpPrincipal principal = User as IWebOpPrincipal;
                // The group check runs before the selection check, so a non-supervisor gets a JSON
                // error even when no partition is selected.
                if (!IsUserPartitionSuperviser(principal)) return Json("error");
                if (principal.SelectedPartition == null) return new EmptyResult();

                xpoPartition partition = GetPartitionDC(uow, principal.SelectedPartition.Id);
                if (partition == null) return new EmptyResult();

                return PartialView("AccountManagementPartial", GetAccountData(uow, GetPartitionDBKey(uow, partition)));
            }
        }


        public ActionResult AccountGridPartial()
        {
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(new UnitOfWork(XpoDefault.DataLayer)))
            {
                IWebOpPrincipal principal = User as IWebOpPrincipal;
                if (!IsUserPartitionSuperviser(principal)) return Json("error");
                if (principal.SelectedPartition == null) return new EmptyResult();

                xpoPartition partition = GetPartitionDC(uow, principal.SelectedPartition.Id);
                if (partition == null) return new EmptyResult();

                return PartialView("AccountGridPartial", GetDataSourceGridAccount(uow, GetPartitionDBKey(uow, partition)));
            }
        }


        [HttpPost]
        public JsonResult EditorChanged(JsonValue data, int tabIndex, string partitionkey, object arg)
        {
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(new UnitOfWork(XpoDefault.DataLayer)))
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);
                if (partition == null) return Json("error");
                if (!IsUserPartitionSuperviser((IWebOpPrincipal)User)) return Json("error");

                AccessOperator.XpoOperator = ((IWebOpPrincipal)User).UserSecurithorOperator;
                AccessOperator.Localize(_loc);
                AccessOperator.SetPartition(partition);
                PartitionModel partitionModel = GetAccountData(uow, GetPartitionDBKey(uow, partition));

                // JsonValue converts implicitly to a string, and the same text is stored in
                // whichever field the tab selects.
                string value = data;

                switch (tabIndex)
                {
                    case TabName: partitionModel.partitionname = value; break;
                    case TabPassword: partitionModel.PermissionPassword = value; break;
                    case TabWirelessWitness: partitionModel.WirelessWitness.PhoneNumber = value; break;
                    case TabContact:
                        // The email change goes through a copied list and c_SetContacts and
                        // touches only the first contact; First throws when the partition has no
                        // contacts.
                        List<PartitionModel.PartitionContact> tempContacts = partitionModel.Contacts.ToList();
                        tempContacts.First().Email =  value;
                        partitionModel.Contacts.c_SetContacts(tempContacts);
                        break;

                    // This code is outside the tab constants above; it writes Phone7 of the first
                    // contact directly on the model's collection, without the copy-and-set step
                    // used for the email.
                    case 11027: //AED Alarm contact change
                        partitionModel.Contacts.First().Phone7 = value;
                        break;

                    // Any other index, including TabGeneral, TabAddress and TabSchedule, changes
                    // nothing, but the report and log below still run.
                    default: break;
                }
                XpoReporter.Write<PartitionModel>(partitionModel);
                xpoOperatorLogData.AccessLog(uow, xpoOperatorLogData.AccessType.Edit, typeof(PartitionModel).Name, partitionModel.Id.ToString(), partitionModel.partitionname, HttpContext.Request.UserHostAddress);

                // errorMsg is "ok" whenever the partition and group checks have passed, whether or
                // not the tab changed a field.
                return Json(new { errorMsg = "ok", tabIndex });
            }
        }

        [HttpPost]
        public JsonResult DisablingDateChanged(JsonValue data, byte type, byte tabIndex, string partitionkey, object arg)
        {
            UnitOfWork unitOfWork = new UnitOfWork(XpoDefault.DataLayer);
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(unitOfWork))
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);
                if (partition == null) return Json("error");
                if (!IsUserPartitionSuperviser((IWebOpPrincipal)User)) return Json("error");

                AccessOperator.XpoOperator = ((IWebOpPrincipal)User).UserSecurithorOperator;
                AccessOperator.Localize(_loc);
                AccessOperator.SetPartition(partition);
                PartitionModel model = GetAccountData(uow, GetPartitionDBKey(uow, partition));

                uint calendarId = unitOfWork.FindObject<xpoScheduleCalendar>(CriteriaOperator.Parse("SchedulerGroup = ?", SettingsOperatorGroup.Renvenor)).OID;

                string value = data;

                // The value is split on semicolons, and only parts 1 and 2 are read, as start and
                // end; part 0 is ignored and fewer than three parts makes the indexing throw.
                // Example: "x;;" yields two empty parts, so both dates become
                // PartitionModel._emptyDateTime.
                string[] dates = value.Split(';');
                string startday = dates[1];
                string endday = dates[2];

                DateTime start;
                DateTime end;

                // A part that does not parse becomes PartitionModel._emptyDateTime, which
                // AddDisableAlarm treats as no window; a parsed date is passed through
                // ThisMomentTime.
                if (!DateTime.TryParse(startday, out start))
                    start = PartitionModel._emptyDateTime;
                else
                    start = start.ThisMomentTime();

                if (!DateTime.TryParse(endday, out end))
                    end = PartitionModel._emptyDateTime;
                else
                    end = end.ThisMomentTime();

                // The previous window is saved before the helpers overwrite it, so the scheduler
                // can switch the old window off before setting the new one.
                DateTime oldStart = model.DTDisabledStart, oldEnd = model.DTDisabledEnd;
                // Remove runs before Add. For types 2 to 4 the flag pair is first reset to '0',
                // and Add sets it back to '1' only when allowed. For type 1, both helpers write
                // the new dates to the partition.
                RemoveDisableAlarm(partition, start, end, type);
                AddDisableAlarm(partition, start, end, type);
                // Reloads the model from the changed partition, so the report and the log see the
                // new dates.
                model.GetData(partition);
                XpoReporter.Write<PartitionModel>(model);
                xpoOperatorLogData.AccessLog(uow, xpoOperatorLogData.AccessType.Edit, typeof(PartitionModel).Name, model.Id.ToString(), model.partitionname, HttpContext.Request.UserHostAddress);

                // Local copies captured by the background task below.
                DateTime disableStart = start;
                DateTime disableEnd = end;
                // The scheduler work is started and not awaited; the JSON result is returned
                // without waiting for it.
                Task.Factory.StartNew(() =>
                {
                    Scheduler.ForceDisabledOff(model.partitionname, calendarId, oldStart, oldEnd, type);
                    Scheduler.ForceDisabled(model.partitionname, calendarId, disableStart, disableEnd, type);
                });
            }
            return Json(tabIndex);
        }

        #region Helpers
        /// <summary>
        /// Clears the disable state for one alarm type on the partition's first support-data
        /// record. DailyCheckStime is handled as pairs of characters, one pair per type. Type 1
        /// uses indexes 0 and 1 and also stores start and end on the partition; types 2 to 4 use
        /// index 2*(type-1) and the next one. For example, type 3 sets indexes 4 and 5 to '0'. Any
        /// other type leaves the string unchanged, and the string must hold at least 2*type
        /// characters.
        /// </summary>
        protected void RemoveDisableAlarm(object item, DateTime? start, DateTime? end, byte type)
        {
            xpoPartition part = (xpoPartition)item;
            var supportData = part.SupportData.FirstOrDefault();
            StringBuilder builder = new StringBuilder(supportData.DailyCheckStime);

            switch (type)
            {
                case 1:
                    part.disablestart = start;
                    part.disableend = end;
                    builder[0] = '0';
                    builder[1] = '0';
                    break;

                case 2:
                case 3:
                case 4:
                    builder[(2 * (type - 1))] = '0';
                    builder[(2 * (type - 1)) + 1] = '0';
                    break;

                default:
                    break;
            }
            supportData.DailyCheckStime = builder.ToString();
        }

        /// <summary>
        /// Sets the disable state for one alarm type, using the same character pairs as
        /// RemoveDisableAlarm. Type 1 only stores the new window on the partition. For types 2 to 4
        /// the pair becomes '1' when the partition has no window, that is, when either bound equals
        /// PartitionModel._emptyDateTime. It also becomes '1' when the given range does not overlap
        /// the partition window widened by AdjustDownSeconds and AdjustUpSeconds. Otherwise the
        /// pair keeps its current value.
        /// </summary>
        protected void AddDisableAlarm(object item, DateTime? start, DateTime? end, byte type)
        {
            xpoPartition part = (xpoPartition)item;
            var supportData = part.SupportData.FirstOrDefault();
            StringBuilder builder = new StringBuilder(supportData.DailyCheckStime);

            switch (type)
            {
                case 1:
                    part.disablestart = start;
                    part.disableend = end;
                    break;

                case 2:
                case 3:
                case 4:
                    if (part.disablestart == PartitionModel._emptyDateTime || part.disableend == PartitionModel._emptyDateTime)
                    {
                        builder[(2 * (type - 1))] = '1';
                        builder[(2 * (type - 1)) + 1] = '1';
                    }
                    else
                    {
                        DateTime absoluteStart = part.disablestart.AdjustDownSeconds();
                        DateTime absoluteEnd = part.disableend.AdjustUpSeconds();

                        // Example, with the adjusted bounds near 08:00 and 12:00 on one day: a
                        // range of 13:00 to 14:00 has start >= absoluteEnd, so the flags become
                        // '1', while a range of 11:00 to 13:00 overlaps and leaves them as they
                        // were.
                        if (start >= absoluteEnd || absoluteStart >= end)
                        {
                            builder[(2 * (type - 1))] = '1';
                            builder[(2 * (type - 1)) + 1] = '1';
                        }
                    }
                    break;

                default: break;
            }
            supportData.DailyCheckStime = builder.ToString();
        }

        /// <summary>
        /// Returns true only when a partition is found, a start date is set, the duration is
        /// non-zero and the start plus the duration in minutes is still after the local time now.
        /// Example: a start of 10:00 with a duration of 30 ends at 10:30, so at 10:30 or later the
        /// result is false.
        /// </summary>
        public bool IsTestMode(string partitionkey)
        {
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(new UnitOfWork(XpoDefault.DataLayer)))
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);
                if (partition == null) return false;

                AccessOperator.XpoOperator = ((IWebOpPrincipal)User).UserSecurithorOperator;
                AccessOperator.Localize(_loc);
                AccessOperator.SetPartition(partition);
                PartitionModel model = GetAccountData(uow, GetPartitionDBKey(uow, partition));
                if (model.TestStartDate.Equals(PartitionModel._emptyDateTime) || model.TestDuration == 0)
                    return false;
                if (model.TestStartDate.Add(new TimeSpan(0, (int)model.TestDuration, 0)).CompareTo(DateTime.Now) <= 0)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        // save the whole state   
        [HttpPost]
        public ActionResult Commit()
        {
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(new UnitOfWork(XpoDefault.DataLayer)))
            {

                IWebOpPrincipal principal = User as IWebOpPrincipal;
                if (!IsUserPartitionSuperviser(principal)) return Json("unauth");

                if (principal.SelectedPartition == null) return new EmptyResult();

                xpoPartition partition = GetPartitionDC(uow, principal.SelectedPartition.Id);
                if (partition == null) return new EmptyResult();

                PartitionModel total = GetAccountData(uow, GetPartitionDBKey(uow, partition));
                // Reads the model instance stored for this edit session in _edittedModel;
                // principal.EditedModel is cleared right after it.
                PartitionModel saved_AT_LOGIN_TIME = _edittedModel.GetInstance<PartitionModel>();
                principal.EditedModel = null;

                // When any test-mode field differs from the stored instance, TestModeEdit runs
                // with the current values, so the scheduler receives the new window. The start
                // date goes through ToString and is parsed back there. For a controller that is
                // not an AccountInformationController, the ?. skips the call.
                if (saved_AT_LOGIN_TIME.TestStartDate != total.TestStartDate ||
                    saved_AT_LOGIN_TIME.TestEmailSmsEnable != total.TestEmailSmsEnable ||
                    saved_AT_LOGIN_TIME.TestDuration != total.TestDuration)
                {
                    (this as AccountInformationController)?.TestModeEdit(total.TestStartDate.ToString(), total.TestDuration, (PartitionModel.tTestEmailSmsEnable) total.TestEmailSmsEnable, partition.partitionid.ToString());
                }

                // The unit of work is committed before the report and the access log are written.
                uow.CommitChanges();

                XpoReporter.Write<PartitionModel>(total);
                xpoOperatorLogData.AccessLog(uow, xpoOperatorLogData.AccessType.Edit, typeof(PartitionModel).Name, partition.partitionid.ToString(), partition.partitionname, HttpContext.Request.UserHostAddress);

                return PartialView("AccountInfoPartial", total);
            }
        }


        [HttpPost]
        public ActionResult DropChanges()
        {
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(new UnitOfWork(XpoDefault.DataLayer)))
            {
                IWebOpPrincipal principal = User as IWebOpPrincipal;
                if (!IsUserPartitionSuperviser(principal)) return Json("unauth");

                // Both the controller's and the principal's edit state are cleared before the
                // partition checks, so they are dropped even when no partition is selected; the
                // view then shows data reloaded from the database.
                this._edittedModel = null;
                principal.EditedModel = null;

                if (principal.SelectedPartition == null) return new EmptyResult();

                xpoPartition partition = GetPartitionDC(uow, principal.SelectedPartition.Id);
                if (partition == null) return new EmptyResult();

                PartitionModel model = GetAccountData(uow, GetPartitionDBKey(uow, partition));

                return PartialView("AccountManagementPartial", model);
            }
        }

        private bool IsUserPartitionSuperviser(IWebOpPrincipal principal)
        {
            // Only the Renvenor and PartitionSupervisor groups count as supervisors here.
            return (principal.GroupId == (uint)SettingsOperatorGroup.Renvenor || principal.GroupId == (uint)SettingsOperatorGroup.PartitionSupervisor);
        }
    }
}
