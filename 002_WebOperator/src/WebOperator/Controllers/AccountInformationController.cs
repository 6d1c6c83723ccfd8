/*
 * Serves the account-information panel of a partition: partial views for the account details and
 * its group grid, a JSON city-name lookup, an inline group rename and an edit of the test-mode
 * settings. Each action opens its own XPO unit of work on the default data layer and resolves the
 * partition from the key the client sends. Except for the group rename, an action stops early with
 * an empty or error result when no partition is found. Before loading the PartitionModel through
 * GetAccountData, each action points AccessOperator at the signed-in operator, the localizer and
 * the partition. Edits pass the model to XpoReporter.Write and record an access-log entry with the
 * client's host address.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;
using DevExpress.Web.ASPxScheduler;
using DevExpress.Web.Mvc;
using DevExpress.XtraPrinting;
using Localization;
using SATJob;
using QuariNex.HelperLibrary;
using QuariNex.HelperLibrary.Enums;
using QuariNex.HelperLibrary.Settings;
using QuariNex.XpoData.Elnenix;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using WebOperator.Controllers;
using WebOperator.Controllers.Filters;
using WebOperator.DAL.Models;
using WebOperator.Helpers;
using WebOperator.Localization;
using WebOperator.Session;

namespace WebOperator.Controllers
{
    /// <summary>
    /// Inherits partition lookup, GetAccountData and the supervisor-only actions from
    /// AccountManagementController; Commit there calls back into TestModeEdit when the instance is
    /// of this type.
    /// </summary>
    public class AccountInformationController : AccountManagementController
    {
        public ActionResult AccountInfoPartial(string partitionkey)
        {
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(new UnitOfWork(XpoDefault.DataLayer)))
           {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);
                if (partition == null) return new EmptyResult();

                // Operator, localization and partition are set on AccessOperator before
                // GetAccountData reads the account for this partition.
                AccessOperator.XpoOperator = ((IWebOpPrincipal)User).UserSecurithorOperator;
                AccessOperator.Localize(_loc);
                AccessOperator.SetPartition(partition);
                return this.PartialView("AccountInfoPartial", this.GetAccountData(uow, this.GetPartitionDBKey(uow, partition)));
            }
        }

        [Log(typeof(CityModel))]
        public JsonResult CityChanged(long? cityid, string partitionkey)
        {
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(new UnitOfWork(XpoDefault.DataLayer)))
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);
                if (partition == null) return Json(String.Empty);

                AccessOperator.XpoOperator = ((IWebOpPrincipal)User).UserSecurithorOperator;
                AccessOperator.Localize(_loc);
                AccessOperator.SetPartition(partition);
                PartitionModel accountData = this.GetAccountData(uow, this.GetPartitionDBKey(uow, partition));
                // Resolves the city for cityid on the freshly loaded model and returns only its
                // name; nothing is reported or logged here.
                accountData.SetCityName(uow, cityid);
                return Json(new { cityName = accountData.FullAddress.CityName });
            }
        }


        [HttpPost]
        public JsonResult TestModeEdit(string teststartstring, uint testduration, PartitionModel.tTestEmailSmsEnable testemailsmsenable, string partitionkey)
        {
            UnitOfWork unitOfWork = new UnitOfWork(XpoDefault.DataLayer);
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(unitOfWork))
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);
                if (partition == null) return Json("error");

                AccessOperator.XpoOperator = ((IWebOpPrincipal)User).UserSecurithorOperator;
                AccessOperator.Localize(_loc);
                AccessOperator.SetPartition(partition);
                PartitionModel model = GetAccountData(uow, GetPartitionDBKey(uow, partition));

                //test mode date
                if (teststartstring != "")
                {
                    // An empty string clears the start to PartitionModel._emptyDateTime. A
                    // non-empty string that does not parse returns an error object before anything
                    // is changed, reported or scheduled.
                    if (DateTime.TryParse(teststartstring, out DateTime parsedTestStart))
                        model.TestStartDate = parsedTestStart;
                    else
                        return Json(new { startTime = "err_incorrect value" });

                }
                else
                    model.TestStartDate = PartitionModel._emptyDateTime;

                    
                model.TestDuration = testduration; //test mode duration
                model.TestEmailSmsEnable = (int) testemailsmsenable; //test mode email sms enable

                // Finds the schedule calendar whose SchedulerGroup is Renvenor and uses its OID
                // for both scheduler calls.
                uint calendarId = unitOfWork.FindObject<xpoScheduleCalendar>(CriteriaOperator.Parse("SchedulerGroup = ?", SettingsOperatorGroup.Renvenor)).OID;
                // The scheduler updates run on a background task that is not awaited, so the JSON
                // reply does not wait for them. The partition name is parsed as a uint for the
                // scheduler, and the finish time is the start plus TestDuration minutes.
                Task.Factory.StartNew(() =>
                {
                    Scheduler.ForceTestWorkingStart(uint.Parse(model.partitionname), calendarId, model.TestStartDate);
                    Scheduler.ForceTestWorkingFinish(uint.Parse(model.partitionname), calendarId, model.TestStartDate.Add(new TimeSpan(0, (int)model.TestDuration, 0)));
                });

                XpoReporter.Write<PartitionModel>(model);
                // The raw UnitOfWork is the same session wrapped by uow, so the lookup and the log
                // use one session.
                xpoOperatorLogData.AccessLog(unitOfWork, xpoOperatorLogData.AccessType.Edit, typeof(PartitionModel).Name, model.Id.ToString(), model.partitionname, HttpContext.Request.UserHostAddress);

                // Example: a start of 09:00 with a duration of 90 gives an endTime of 10:30 on the
                // same day.
                return Json(new { endTime = model.TestStartDate.Add(new TimeSpan(0, (int)model.TestDuration, 0)) });
            }
        }

        public ActionResult GroupGridPartial(string partitionkey)
        {
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(new UnitOfWork(XpoDefault.DataLayer)))
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);
                if (partition == null) return new EmptyResult();

                AccessOperator.XpoOperator = ((IWebOpPrincipal)User).UserSecurithorOperator;
                AccessOperator.Localize(_loc);
                AccessOperator.SetPartition(partition);
                return this.PartialView("grid", this.GetDataSourceGroup(uow, this.GetPartitionDBKey(uow, partition)));
            }
        }

        // GridView actions -----------
        [Log(typeof(AccountModel)), ValidateInput(false), HttpPost]
        public ActionResult GroupGridEdit([ModelBinder(typeof(DevExpressEditorsBinder))] GroupModel group, string partitionkey)
        {
            using (IXpoDataUnitOfWork uow = new IXpoDataUnitOfWork(new UnitOfWork(XpoDefault.DataLayer)))
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);
                // The posted group id is kept as the entity key for the access-log entry.
                var affectedEntity = group.Id;

                uint partitionDBKey = GetPartitionDBKey(uow, partition);

                AccessOperator.XpoOperator = ((IWebOpPrincipal)User).UserSecurithorOperator;
                AccessOperator.Localize(_loc);
                AccessOperator.SetPartition(partition);

                if (ModelState.IsValid)
                {
                    // First throws if no group of the partition has this id. Only the name is
                    // copied from the posted model, and the change is committed only when model
                    // binding validated.
                    xpoGroup groupEntity = GetPartitionGroups(partition).First(g => g.groupid == group.Id);
                    groupEntity.name = group.name;

                    uow.CommitChanges();
                }

                // The account report and the access log run whether or not validation passed; the
                // log records the entity name TblGrp with the group id as key.
                XpoReporter.Write<PartitionModel>(GetAccountData(uow, partitionDBKey));
                xpoOperatorLogData.AccessLog(uow, xpoOperatorLogData.AccessType.Edit, "TblGrp", affectedEntity.ToString(), group.name, HttpContext.Request.UserHostAddress);

                // Re-renders the grid from the same unit of work, so a committed rename shows at
                // once.
                return this.PartialView("grid", this.GetDataSourceGroup(uow, partitionDBKey));
            }
        }
    }
}
