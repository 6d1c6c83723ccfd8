/*
 * Lists, edits and deletes the schedules of a partition, and saves the time slots drawn in the
 * scheduler together with a PNG snapshot of its timeline. Read actions load from ScheduleStore by
 * partition key or schedule id. SchedulerPartial copies the posted ModifiedTimeslots into
 * TempData, where UpdateScheduleTimeslots and SaveSchedule later pick them up, so it must be
 * posted before either. Write actions check the caller through MayModifyPartition or, in
 * ScheduleEdit, by user type, and report failure as status 500 with a message. The partition key
 * arrives as a parameter or as query value p.
 */
using DevExpress.Web.Mvc;
using DevExpress.Xpo;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WebOperator.Controllers.Filters;
using static WebOperator.Global;
using WebOperator.Helpers;
using WebOperator.Resources;
using WebOperator.Security;
using WebOperator.Security.Profiles;
using WebOperatorDatalib;
using System.Net;
using System.Net.Mime;
using File = System.IO.File;
using Schedule;
namespace WebOperator.Controllers
{
    public class SchedulesController : AccountManagementController
    {
        public ActionResult SchedulesPartial(string partitionkey)
        {
            // TempData keeps the partition key for the next request, while ViewData serves only
            // this render.
            ViewData["schedules"] = Schedule.ScheduleStore.GetAll(partitionkey);
            TempData["partitionkey"] = partitionkey;
            return PartialView("SchedulePartial");
        }

        public ActionResult ScheduleInfoPartial(long? scheduleid)
        {
            ScheduleViewMode model = new ScheduleViewMode();
            Schedule.Schedule sch = new Schedule.Schedule();
            // With no id the model still gets a one-element Timeslot array whose element is null;
            // with an id the stored slots replace it.
            ITimeslot[] tms = new Timeslot[1];
            if (scheduleid != null)
            {
                var scheduleInfo = Schedule.ScheduleStore.RetrieveScheduleInfoByScheduleId((long)scheduleid);
                sch.PartitionKey = scheduleInfo.PartitionKey;
                tms = scheduleInfo.Timeslots.ToArray();
                sch.ScheduleName = scheduleInfo.ScheduleName;
            }
            sch.Timeslots = tms;
            model.Schedule = sch;
            ViewData["scheduleid"] = scheduleid;
            return PartialView("ScheduleInfoPartial", model);
        }

        public ActionResult SchedulerPartial(long? scheduleid)
        {
            // The scheduler posts the time slots it changed; the timeslot update and the save read them.
            if (Request.Form["ModifiedTimeslots"] != null)
                TempData["ModifiedTimeslots"] = Request.Form["ModifiedTimeslots"];
            ScheduleViewMode model = new ScheduleViewMode();
            Schedule.Schedule sch = new Schedule.Schedule();
            // Without an id, Timeslots keeps whatever a new Schedule holds, unlike the one-slot
            // array in ScheduleInfoPartial.
            if (scheduleid != null)
            {
                var scheduleInfo = Schedule.ScheduleStore.RetrieveScheduleInfoByScheduleId((long)scheduleid);
                sch.PartitionKey = scheduleInfo.PartitionKey;
                sch.Timeslots = scheduleInfo.Timeslots;
                sch.ScheduleName = scheduleInfo.ScheduleName;

            }
            model.Schedule = sch;
            ViewData["scheduleid"] = scheduleid;
            return PartialView("SchedulerPartial", model);
        }

        [Log(typeof(ScheduleModel))]
        [HttpPost, ValidateInput(false)]
        public ActionResult ScheduleEdit([ModelBinder(typeof(DevExpressEditorsBinder))] ScheduleModel schedule, bool insert, string partitionkey)
        {
                using (UnitOfWork uow = new UnitOfWork())
                {
                    // A schedule found under this id and partition is updated, otherwise a new one
                    // is inserted. The insert leaves ScheduleId unset, while the update carries
                    // schedule.Id.
                    var sch = Schedule.ScheduleStore.RetrieveByScheduleId(schedule.Id, partitionkey);
                    var user = uow.Query<WebOperatorUser>().Where(usr => usr.Ws_login == userSession.AccountDAO.Ws_AccessName).SingleOrDefault();
                    if (sch == null)
                    {
                        // Only system users may insert or update here, so admin users are refused
                        // as well. The refusal is a plain-text error with status 500, returned
                        // only when IIS custom errors can be skipped.
                        if (user.Type == WebOperatorUser.WO_USR_SYSTEM)
                        {
                            Schedule.Schedule schObj = new Schedule.Schedule();
                            schObj.ScheduleName = schedule.name;
                            schObj.ScheduleDescription = schedule.notes;
                            schObj.PartitionKey = partitionkey;
                            ScheduleStore.InsertSchedule(schObj);
                            return Json(new { Message = "success" }, JsonRequestBehavior.AllowGet);

                        }
                        else
                        {
                            Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                            if (Response.TrySkipIisCustomErrors)
                            {
                                return Content(ProfilesStrings.Profiles_Insert_Error_2, MediaTypeNames.Text.Plain);
                            }
                        }
                    }
                    else
                    {
                        if ((user.Type == WebOperatorUser.WO_USR_SYSTEM))
                        {
                            Schedule.Schedule schObj = new Schedule.Schedule();
                            schObj.ScheduleName = schedule.name;
                            schObj.ScheduleDescription = schedule.notes;
                            schObj.PartitionKey = partitionkey;
                            schObj.ScheduleId = schedule.Id;
                            ScheduleStore.UpdateSchedule(schObj);
                            return Json(new { Message = "success" }, JsonRequestBehavior.AllowGet);
                        }
                        else
                        {
                            Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                            if (Response.TrySkipIisCustomErrors)
                            {
                                return Content(ProfilesStrings.Profiles_Update_Error_2, MediaTypeNames.Text.Plain);
                            }
                        }
                    }
                }
           
            // Reached only when a refused request could not skip IIS custom errors, so status 500
            // stays set. SchedulerPartial(0) loads schedule 0 and re-stores any posted
            // ModifiedTimeslots in TempData, but its view result is dropped and the list view is
            // returned.
            SchedulerPartial(0);
            return PartialView("SchedulePartial");

        }

        /// <summary>A system user may change every partition's schedules, an admin user those of his own partition.</summary>
        private bool MayModifyPartition(UnitOfWork uow, string partitionkey)
        {
            var user = uow.Query<WebOperatorUser>().Where(usr => usr.Ws_login == userSession.AccountDAO.Ws_AccessName).SingleOrDefault();
            // Partition ids are compared as strings, e.g. an admin of partition 7 matches key 7
            // but not 07; any other user type is refused.
            return (user.Type == WebOperatorUser.WO_USR_SYSTEM) || ((user.Type == WebOperatorUser.WO_USR_ADMIN) && (user.Partition.partitionid.ToString() == partitionkey));
        }

        [HttpPost, ValidateInput(false)]
        [Log(typeof(ScheduleModel))]
        public ActionResult ScheduleDelete([ModelBinder(typeof(DevExpressEditorsBinder))] ScheduleModel schedule, string partitionkey)
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                if (!MayModifyPartition(uow, partitionkey))
                {
                    Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                    return Content(ProfilesStrings.Profiles_Modify_Error_2, MediaTypeNames.Text.Plain);
                }
                bool DialPlanExists;
                // The schedule counts as in use when any workgroups row points to one of its
                // schedule_header ids through time_sched or max_time_sched. EXISTS yields one
                // boolean, read into DialPlanExists.
                uow.ExecuteQuery("SELECT EXISTS(SELECT id FROM `workgroups` WHERE `time_sched` IN"
                + " (SELECT id FROM `schedule_header` WHERE `scheduleid` = '"+schedule.Id+"') OR `max_time_sched` IN"
                + " (SELECT id FROM `schedule_header` WHERE `scheduleid` = '"+schedule.Id+"'))", out DialPlanExists);
                // A schedule still in use is not deleted; the reply is the list view with status
                // 500, either from this early return or from the fall-through at the end.
                if (DialPlanExists)
                {
                    Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                    if (Response.TrySkipIisCustomErrors)
                    {
                        return PartialView("SchedulePartial");
                    }
                }
                else
                {
                    // Deletion goes through the Settings.Partitions entry whose IdPartition equals
                    // the key. SchedulerPartial(0) then refreshes TempData from the form before
                    // the list view is returned.
                    Settings.Partitions.Find(p => p.IdPartition == partitionkey).DeleteSchedule(schedule.Id);
                    SchedulerPartial(0);
                    return PartialView("SchedulePartial");
                }
            }
            return PartialView("SchedulePartial");
             
        }

        [HttpPost]
        public ActionResult UpdateScheduleTimeslots(long scheduleid)
        {
            // The partition key comes from query parameter p, not from the posted form.
            var partitionkey = HttpUtility.ParseQueryString(Request.QueryString.ToString()).Get("p");
             string errorString = "";
             using (UnitOfWork uow = new UnitOfWork())
             {
                 if (ModelState.IsValid)
                 {
                     if (MayModifyPartition(uow, partitionkey))
                     {
                         // The slots come from TempData filled by an earlier SchedulerPartial
                         // post. TempData entries read during a request are dropped when it ends,
                         // so each read needs a fresh post to SchedulerPartial.
                         var success = Settings.Partitions.Find(p => p.IdPartition ==partitionkey).UpdateScheduleTimeslots(scheduleid, TempData["ModifiedTimeslots"]);
                         if (!success)
                         {
                             errorString = ProfilesStrings.Profiles_Modify_Error_2;
                         }
                     }
                     else
                     {
                         errorString = ProfilesStrings.Profiles_Modify_Error_2;
                     }
                 }
                 else
                 {
                     // An invalid model gives Error_3, and a refused permission or a false update
                     // result gives Error_2; any error answers status 500 with Message failure.
                     errorString = ProfilesStrings.Profiles_Modify_Error_3;
                 }
             }
            if (errorString == "")
                return Json(new { Message = "success" }, JsonRequestBehavior.AllowGet);
            else
            {
                Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                return Json(new { Message = "failure" }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        public JsonResult SaveSchedule(string base64String, long? scheduleid)
        {
            var partitionkey = HttpUtility.ParseQueryString(Request.QueryString.ToString()).Get("p");
            using (UnitOfWork uow = new UnitOfWork())
            {
                // Permission is checked in its own unit of work before any file is written.
                if (!MayModifyPartition(uow, partitionkey))
                {
                    Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                    return Json(new { Data = ProfilesStrings.Profiles_Modify_Error_2 }, JsonRequestBehavior.AllowGet);
                }
            }
            string json = (string)TempData["ModifiedTimeslots"];
            // The name is the UTC time as yyMMdd-HHmmss, an underscore, the id and .png, e.g.
            // ending -140509_42.png for id 42; a null id gives _.png, since an empty Nullable
            // prints as an empty string.
            var fileName = DateTime.UtcNow.ToString("yyMMdd-HHmmss") +"_" + scheduleid.ToString()+ ".png";
            var folderPath = DateTime.UtcNow.ToString("yyyyMMdd");
            // Images go to one folder per UTC day under AppPath\images; CreateDirectory does
            // nothing when that folder already exists.
            var filePath = Globals.Settings.AppPath +@"\images\"+folderPath+ @"\";
            var thumbnailpath = @""+filePath + fileName;
            System.IO.Directory.CreateDirectory(filePath);

            // The data-URL prefix is removed and only the text before any further comma is
            // decoded, so invalid base64 raises FormatException from Convert.FromBase64String.
            base64String = base64String.Replace("data:image/png;base64,", "");
            string[] imageArray = base64String.Split(',');
            byte[] image = Convert.FromBase64String(imageArray[0]);
            // The PNG is written before the schedule is touched, so it stays on disk even when the
            // update below fails.
            System.IO.File.WriteAllBytes(thumbnailpath, image);
            using (UnitOfWork uow = new UnitOfWork())
            {
                var user = uow.Query<WebOperatorUser>().Where(usr => usr.Ws_login == userSession.AccountDAO.Ws_AccessName).SingleOrDefault();
                if (scheduleid != null)
                {
                    Schedule.Schedule sch = new Schedule.Schedule();
                    sch.ScheduleId = (long)scheduleid;
                    sch.PartitionKey = partitionkey;
                    // The update reports through a returned resource string. Succ_2 leads to
                    // saving the history, Error_5 is passed back unchanged, and any other text
                    // becomes Schedules_Update_Error_2, the last two with status 500.
                    var result=Settings.Partitions.Find(p => p.IdPartition == partitionkey).UpdateScheduleTimingOnTimelinePic(sch);
                    if (result == ProfilesStrings.Profiles_Modify_Succ_2)
                    {
                        // The history entry ties the user's login to the image location and to the
                        // slot JSON from TempData, which is null when no slots were posted.
                        var userTimeslots = new UserTimeslot(user.Ws_login, filePath, folderPath, fileName, json);
                        // A false result from SaveUserTimeslotsHistory answers status 500 even
                        // though the schedule timing was already updated.
                        if (!WebOperatorPreference.SaveUserTimeslotsHistory(uow, user, userTimeslots))
                        {
                            Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                            return Json(new { data = "The service is not working please contact your adiminstrator" }, JsonRequestBehavior.AllowGet);
                        }
                        else
                        {
                            return Json(new { Data = ProfilesStrings.Profiles_Modify_Succ_2 }, JsonRequestBehavior.AllowGet);
                        }
                    }
                    else if (result == ProfilesStrings.Profiles_Modify_Error_5)
                    {
                        Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                        return Json(new { Data = ProfilesStrings.Profiles_Modify_Error_5 }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                        return Json(new { Data = SchedulesStrings.Schedules_Update_Error_2 }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    Schedule.Schedule sch = new Schedule.Schedule();
                    sch.PartitionKey = partitionkey;
                    // Without an id, the outcome of UpdateScheduleTiming is not checked, and the
                    // history is saved regardless.
                    Settings.Partitions.Find(p => p.IdPartition == partitionkey).UpdateScheduleTiming(sch);
                    var userTimeslots = new UserTimeslot(user.Ws_login, filePath, folderPath, fileName, json);
                    if (!WebOperatorPreference.SaveUserTimeslotsHistory(uow, user, userTimeslots))
                    {
                        Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                        return Json(new { data = "The service is not working please contact your adiminstrator" }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new { Data = ProfilesStrings.Profiles_Modify_Succ_2 }, JsonRequestBehavior.AllowGet);
                    }
                }
            }
            return null;
        }
    }
}
