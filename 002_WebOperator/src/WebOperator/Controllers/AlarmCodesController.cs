/*
 * Serves the partial views and AJAX endpoints that an alarm-code editor calls to edit one
 * partition's alarm codes and their attached actions, email, SMS and push recipients, and to
 * create service orders and import codes. Most view actions build a bare AlarmCodeModel that
 * carries only the alarm code id, and pass the partition key through the static
 * AlarmCodeModel.SetPartitionKeyToUse before rendering. The add, remove, edit and delete handlers
 * set per-category session flags (ChangedActions, ChangedEmails, ChangedSms, ChangedPush). The
 * email, SMS and push changes take effect later, when SaveChanges runs the matching Apply method.
 * Actions are saved separately through SaveActions. Grid handlers report failures by adding the
 * exception message to ModelState and re-rendering the same partial, so the client gets a view
 * back instead of an error status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DevExpress.Web.Mvc;
using Securithor.Controllers;
using WebOperator.Controllers.Filters;
using Securithor.Models;
using DevExpress.Xpo.DB;
using System.Web.UI;
using Securithor.ScheduleClasses;
using System.Web.Script.Serialization;
using Securithor;
using QuariNex.XpoData.Elnenix;
using WebOperator.DAL;

namespace WebOperator.Controllers
{
    /// <summary>
    /// Each grid callback returns a partial view whether or not the underlying model call
    /// succeeded. The model's exception messages travel back to the grid through ModelState errors
    /// keyed by the empty string.
    /// </summary>
    public class AlarmCodesController : AccountManagementController
    {
        /// <summary>
        /// The partition key goes into static AlarmCodeModel state instead of a view model; the
        /// partial is rendered with no model object.
        /// </summary>
        public ActionResult AlarmCodesPartial(string partitionkey)
        {
            AlarmCodeModel.SetPartitionKeyToUse(partitionkey);
            return PartialView("AlarmCodesPartial");
        }

        [Log(typeof(AlarmCodeModel))]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult AlarmCodeEdit([ModelBinder(typeof(DevExpressEditorsBinder))] AlarmCodeModel alarmcode, bool insert, string partitionkey)
        {
            // The insert flag selects between creating and updating. Only an insert needs the
            // partition key; an update works from the bound model alone.
            if (insert)
            {
                // Adding this error makes ModelState invalid, so the insert below is skipped and
                // the grid shows the message.
                if (partitionkey == null)
                    ModelState.AddModelError("", "Internal Error. Invalid Partition");

                if (ModelState.IsValid)
                {
                    try
                    {
                        alarmcode.InsertAlarmCode(partitionkey);
                    }
                    catch (Exception e)
                    {
                        // A failed insert is reported as a grid error with the exception message
                        // rather than propagating as a server error.
                        ModelState.AddModelError("", e.Message);
                    }
                }
            }
            else
            {
                if (ModelState.IsValid)
                {
                    try
                    {
                        alarmcode.UpdateAlarmCode();
                    }
                    catch (Exception e)
                    {
                        ModelState.AddModelError("", e.Message);
                    }
                }
            }
            // The same partial is returned on success and on failure, so the grid redraws with any
            // ModelState errors attached.
            return PartialView("AlarmCodesPartial");
        }

        [ValidateInput(false)]
        [HttpPost]
        [Log(typeof(AlarmCodeModel))]
        public ActionResult AlarmCodeDelete([ModelBinder(typeof(DevExpressEditorsBinder))] AlarmCodeModel alarmcode, string partitionkey)
        {
            // With no id there is nothing to delete, and the grid is simply re-rendered. Unlike
            // the edit path, ModelState validity is not checked before deleting.
            if (alarmcode.id != null)
            {
                try
                {
                    alarmcode.DeleteAlarmCode();
                }
                catch (Exception e)
                {
                    ModelState.AddModelError("", e.Message);
                }
            }
            return PartialView("AlarmCodesPartial");
        }

        /// <summary>
        /// Builds the info view for one code, or an empty model when no id is supplied.
        /// </summary>
        public ActionResult AlarmCodeInfoPartial(long? alarmcodeid, string partitionkey)
        {
            var alarmcode = new AlarmCodeModel();
            
            AlarmCodeModel.SetPartitionKeyToUse(partitionkey);

            // When no id arrives, the model keeps its default id.
            if (alarmcodeid != null)
                alarmcode.id = (long)alarmcodeid;

            return PartialView("AlarmCodeInfo", alarmcode);
        }

        public ActionResult AlarmScheduleInfoPartial(long? scheduleid, long? alarmcodeid)
        {
            return PartialView("AlarmScheduleInfo");
        }

        public ActionResult ServiceOrderPartial(long? alarmcodeid, string partitionkey)
        {
            PartitionServiceOrderModel modelView = new PartitionServiceOrderModel();
            // The unit of work is disposed at the end of this block, so the view model is filled
            // with plain strings and lists copied out of the persistent objects.
            using (var uow = new DevExpress.Xpo.UnitOfWork())
            {
                if (alarmcodeid != null)
                {
                    // GetObjectByKey yields null when no code has this key. The chained null
                    // checks then leave Account, accountPartitionKey and codedescription unset
                    // without failing.
                    var alarmcode = uow.GetObjectByKey<xpoAlarmCode>(alarmcodeid.Value);
                    if (alarmcode != null && alarmcode.Partition != null && alarmcode.Partition.Account != null)
                    {
                        modelView.Account = alarmcode.Partition.Account.accountnumber.ToString();
                        modelView.accountPartitionKey = alarmcode.Partition.partitionid.ToString();
                        modelView.codedescription = alarmcode.description;
                    }
                    // partitionKey is copied whenever an alarm code id was given, even if the
                    // lookup above found nothing.
                    modelView.partitionKey = partitionkey;
                }

                // The partition comes from the posted partition key, not from the alarm code, and
                // its account supplies both choice lists. For example, an account with two
                // partitions yields two PartitionsIDs entries, each with the partition id as a
                // string.
                var partition = AlarmCodeModel.GetPartition(uow, partitionkey);
                modelView.PartitionName = partition.partitionname;

                //choices between all partitions of the partition's account
                foreach (var p in partition.Account.Partitions)
                    modelView.PartitionsIDs.Add(new PartitionServiceOrderModel.PartitionsIDJsonModel()
                    {
                        ID = p.partitionid.ToString(),
                        Name = p.partitionname
                    });

                //default values for choice list: the e-mail addresses of the account
                modelView.PartitionAccountsNames = partition.Account.xpoAccountEmails.Select(e => e.email).ToList();
            }
            // The ServiceOrder view receives a model whose data has already been read out,
            // independent of the now-disposed unit of work.
            return PartialView("ServiceOrder", modelView);
        }

        [HttpPost]
        public string ServiceOrderPost([ModelBinder(typeof(DevExpressEditorsBinder))] PartitionServiceOrderModel pso, string accountemail, string partitionkey, long? alarmcodeid)
        {
            // The message stays empty only when no exception occurs. The check below relies on
            // that to decide whether to build the success JSON.
            string jsonMessage = "";
            try
            {
                // The posted partition key overrides whatever partitionKey the binder placed on
                // the model, before the model is handed to the email logic.
                pso.partitionKey = partitionkey;
                ServiceOrderEmailLogic.SendServiceOrder(pso, accountemail);
                // The second call runs only when SendServiceOrder leaves RepairID at zero or
                // above. A RepairID of -1 or less skips it.
                if (pso.RepairID > -1)
                {
                    ServiceOrderEmailLogic.SendServiceOrderEmail(alarmcodeid.Value, null, pso);
                }
            }
            catch (Exception ex)
            {
                // On failure the caller receives this plain text, not JSON. The client must tell
                // the two shapes apart.
                jsonMessage = "Error returned by server: " + ex.Message;
            }


            if (jsonMessage == "")
            {
                JsonStatusModel statusModel = new JsonStatusModel()
                {
                    title = "Service Order",
                    text = "Service Order created",
                    status = "success"
                };
                // The success reply is a JSON object with title, text and status fields,
                // serialized with JavaScriptSerializer.
                jsonMessage = new JavaScriptSerializer().Serialize(statusModel);
            }


            return jsonMessage;
        }

        /// <summary>
        /// The partition key and code id are passed to the view through ViewBag, and the key is
        /// also stored statically on AlarmCodeModel.
        /// </summary>
        public ActionResult ActionsPartial(string partitionkey, long? alarmcodeid)
        {
            ViewBag.partitionkey = partitionkey;
            ViewBag.alarmcodeid = alarmcodeid;
            AlarmCodeModel.SetPartitionKeyToUse(partitionkey);
            return PartialView("AlarmCodeActionGridsPartial");
        }

        [Log(typeof(AlarmCodeModel))]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult ActionDelete([ModelBinder(typeof(DevExpressEditorsBinder))] ActionModel viewModel, long? alarmcodeid)
        {
            // The model is built with only its id set, so that DeleteAction can be called on it.
            AlarmCodeModel alarmcode = new AlarmCodeModel()
            {
                id = (long)alarmcodeid
            };

            if (ModelState.IsValid)
            {
                try
                {
                    alarmcode.DeleteAction(viewModel);
                }
                catch (Exception e)
                {
                    // The inner exception's message, when there is one, is shown instead of the
                    // outer one.
                    if (e.InnerException != null)
                        ModelState.AddModelError("", e.InnerException.Message);
                    else
                        ModelState.AddModelError("", e.Message);
                }
            }
            // This returns the ActionsGridsPartial view, not the AlarmCodeActionGridsPartial view
            // that ActionsPartial renders.
            return PartialView("ActionsGridsPartial");
        }

        /// <summary>
        /// The action grid gets a model carrying just the alarm code id, or the default id when
        /// none is given.
        /// </summary>
        public ActionResult ActionsGridPartial(long? alarmcodeid)
        {
            AlarmCodeModel acModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                acModelView.id = (long)alarmcodeid;
            return PartialView("ActionsGridPartial", acModelView);
        }

        public ActionResult AddActionsGridPartial()
        {
            return PartialView("AddActionGridsPartial", new FilterModel());
        }

        /// <summary>
        /// The optional type and the partition key are both passed to GetActionsByType, and the
        /// result fills the add-actions grid.
        /// </summary>
        public ActionResult FilterActions(byte? type, string partitionkey)
        {
            var actions = FilterModel.GetActionsByType(type, partitionkey);
            return PartialView("AddActionGridsPartial", new FilterModel() { Actions = actions });
        }

        public ActionResult CallListPartial(long? alarmcodeid)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                aModelView.id = (long)alarmcodeid;
            return PartialView("CallListGridPartial", aModelView);
        }

        [HttpPost]
        public void AddActions(long? alarmcodeid, object[] actions)
        {
            // The ChangedActions flag set here is cleared only by SaveActions.
            new FilterModel().AddActions((long)alarmcodeid, actions);
            Session["ChangedActions"] = true;
        }

        [HttpPost]
        public void RemoveActions(object[] actions)
        {
            // Removal does not take an alarm code id; only the posted action objects are handed to
            // FilterModel.
            new FilterModel().RemoveActions(actions);
            Session["ChangedActions"] = true;
        }

        [HttpPost]
        public void SaveActions(string partitionkey, long? alarmcodeid)
        {
            // The partition key is stored before SaveActions runs, and the ChangedActions flag is
            // reset afterwards.
            AlarmCodeModel.SetPartitionKeyToUse(partitionkey);
            new FilterModel().SaveActions();
            ViewData["Edit"] = false;

            Session["ChangedActions"] = false;
        }

        [HttpPost]
        public void CancelAddRemoveActions()
        {
            // Cancelling does not touch the ChangedActions session flag.
            new FilterModel().CancelActions();
        }

        #region Emails
        /// <summary>
        /// Renders the email grid for the given code id, using the same id-only model pattern as
        /// the other grids.
        /// </summary>
        public ActionResult AlarmCodeEmailsPartial(long? alarmcodeid)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                aModelView.id = (long)alarmcodeid;
            return PartialView("AlarmCodeEmailsPartial", aModelView);
        }

        [HttpPost]
        [Log(typeof(AlarmCodeEmailModel))]
        [ValidateInput(false)]
        public ActionResult AlarmCodeEmailDelete(long Id, long? alarmcodeid)
        {
            try
            {
                AlarmCodeModel alarmcode = new AlarmCodeModel();
                if (alarmcodeid != null)
                    alarmcode.id = (long)alarmcodeid;
                // The email entry is deleted by its own Id. The code id only identifies the owning
                // alarm code.
                alarmcode.DeleteAlarmCodeEmail(Id);
                // The flag is set only when the delete did not throw, so a later SaveChanges
                // applies email changes only after a success.
                Session["ChangedEmails"] = true;
            }
            catch (Exception e)
            {
                ModelState.AddModelError("", e.Message);
            }
            return PartialView("AlarmCodeEmailsPartial");
        }

        [Log(typeof(AlarmCodeEmailModel))]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult AlarmCodeEmailEdit(long Id, byte sendevent, bool sendserviceorder, long? alarmcodeid)
        {
            // Entries with an Id of -1 or less are ignored entirely. For an Id of zero or more,
            // ChangedEmails is set even if validation failed or the edit threw.
            if (Id > -1)
            {
                if (ModelState.IsValid)
                {
                    try
                    {
                        AlarmCodeModel alarmcode = new AlarmCodeModel();
                        if (alarmcodeid != null)
                            alarmcode.id = (long)alarmcodeid;
                        alarmcode.EditAlarmCodeEmail(Id, sendevent, sendserviceorder);
                    }
                    catch (Exception e)
                    {
                        ModelState.AddModelError("", e.Message);
                    }
                }

                Session["ChangedEmails"] = true;
            }
            return PartialView("AlarmCodeEmailsPartial");
        }

        [HttpPost]
        [Log(typeof(AlarmCodeEmailModel))]
        [ValidateInput(false)]
        public void AddAlarmCodeEmail(long alarmcodeid, object[] emails)
        {
            var jss = new JavaScriptSerializer();
            // Each posted element is a JSON text that is deserialized into a dictionary and read
            // by key. For example, {"Id":3,"email":"…","sendevent":1,"sendserviceorder":true}
            // becomes one AlarmCodeEmailModel.
            ACEmailWithEventList newEmails = emails.Select(o =>
            {
                dynamic dyn = jss.Deserialize<dynamic>(o.ToString());
                AlarmCodeEmailModel newSms = new AlarmCodeEmailModel();
                newSms.ID = dyn["Id"];
                newSms.email = dyn["email"];
                // The explicit byte cast is resolved at run time from the deserialized number, so
                // a sendevent above 255 cannot be held in a byte.
                newSms.sendevent = (byte)dyn["sendevent"];
                newSms.sendserviceorder = dyn["sendserviceorder"];
                return newSms;
            }).ToList();
            // The static AddEmail receives the code id together with the whole list; the change is
            // applied later by SaveChanges through ApplyEmailsChanges.
            AlarmCodeModel.AddEmail(alarmcodeid, newEmails);
            Session["ChangedEmails"] = true;
        }

        [HttpPost]
        [Log(typeof(AlarmCodeEmailModel))]
        [ValidateInput(false)]
        public void RemoveAlarmCodeEmail(object[] emails, long alarmcodeid)
        {
            var jss = new JavaScriptSerializer();
            ACEmailWithEventList removeEmails = emails.Select(o =>
            {
                dynamic dyn = jss.Deserialize<dynamic>(o.ToString());
                AlarmCodeEmailModel newSms = new AlarmCodeEmailModel();
                // The removal payload uses the key "ID" (not "Id" as in AddAlarmCodeEmail). A null
                // value becomes -1.
                newSms.ID = dyn["ID"] != null ? dyn["ID"] : -1;
                newSms.email = dyn["email"];
                return newSms;
            }).ToList();
            AlarmCodeModel.RemoveEmail(alarmcodeid, removeEmails);
            Session["ChangedEmails"] = true;
        }

        /// <summary>
        /// The change-email dialog gets an id-only model, and the partition key is also stored
        /// statically for the grids it contains.
        /// </summary>
        public ActionResult ChangeAlarmCodeEmailPartial(long? alarmcodeid, string partitionkey)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                aModelView.id = (long)alarmcodeid;
            AlarmCodeModel.SetPartitionKeyToUse(partitionkey);
            return PartialView("ChangeAlarmCodeEmailPartial", aModelView);
        }

        /// <summary>
        /// The account email grid depends only on the partition key; its model carries no id.
        /// </summary>
        public ActionResult ChangeAccountEmailGridPartial(string partitionkey)
        {
            AlarmCodeModel alarmcodeModel = new AlarmCodeModel();
            AlarmCodeModel.SetPartitionKeyToUse(partitionkey);
            return PartialView("ChangeAccountEmailGridPartial", alarmcodeModel);
        }

        public ActionResult ChangeAlarmCodeEmailGridPartial(long? alarmcodeid, string partitionkey)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                aModelView.id = (long)alarmcodeid;
            AlarmCodeModel.SetPartitionKeyToUse(partitionkey);
            return PartialView("ChangeAlarmCodeEmailGridPartial", aModelView);
        }
        #endregion Emails

        #region Sms
        /// <summary>
        /// SMS grid view: same id-only model as the email grid.
        /// </summary>
        public ActionResult AlarmCodeSmsPartial(long? alarmcodeid)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                aModelView.id = (long)alarmcodeid;
            return PartialView("AlarmCodeSmsPartial", aModelView);
        }

        [ValidateInput(false)]
        [HttpPost]
        [Log(typeof(AlarmCodeSmsModel))]
        public ActionResult AlarmCodeSmsDelete([ModelBinder(typeof(DevExpressEditorsBinder))] AlarmCodeSmsModel viewModel, long? alarmcodeid)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                aModelView.id = (long)alarmcodeid;

            // The delete is attempted only for a valid bound model. The ChangedSms flag is set
            // only when it succeeds.
            if (ModelState.IsValid)
            {
                try
                {
                    aModelView.DeleteAlarmCodeSms(viewModel);
                    Session["ChangedSms"] = true;
                }
                catch (Exception e)
                {
                    ModelState.AddModelError("", e.Message);
                }
            }
            return PartialView("AlarmCodeSmsPartial");
        }

        [ValidateInput(false)]
        [HttpPost]
        [Log(typeof(AlarmCodeSmsModel))]
        public ActionResult AlarmCodeSmsEdit([ModelBinder(typeof(DevExpressEditorsBinder))] AlarmCodeSmsModel viewModel, long? alarmcodeid)
        {
            AlarmCodeModel acModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                acModelView.id = (long)alarmcodeid;

            if (ModelState.IsValid)
            {
                try
                {
                    // EditAlarmCodeSms receives the bound SMS entry, and the code id comes from
                    // the surrounding model.
                    acModelView.EditAlarmCodeSms(viewModel);
                    Session["ChangedSms"] = true;
                }
                catch (Exception e)
                {
                    ModelState.AddModelError("", e.Message);
                }
            }

            // The SMS partial is re-rendered after an edit whether it succeeded or not, with any
            // error in ModelState.
            return PartialView("AlarmCodeSmsPartial");
        }
        #endregion Sms

        #region Push
        public ActionResult AlarmCodePushPartial(long? alarmcodeid)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                aModelView.id = (long)alarmcodeid;
            return PartialView("AlarmCodePushPartial", aModelView);
        }

        [Log(typeof(AlarmCodePushModel))]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult AlarmCodePushDelete([ModelBinder(typeof(DevExpressEditorsBinder))] AlarmCodePushModel viewModel, long? alarmcodeid)
        {
            // Push deletes follow the SMS pattern: an id-only model, a validity check, and the
            // ChangedPush flag set only on success.
            AlarmCodeModel alarmcode = new AlarmCodeModel();
            if (alarmcodeid != null)
                alarmcode.id = (long)alarmcodeid;

            if (ModelState.IsValid)
            {
                try
                {
                    alarmcode.DeleteAlarmCodePush(viewModel);
                    Session["ChangedPush"] = true;
                }
                catch (Exception e)
                {
                    ModelState.AddModelError("", e.Message);
                }
            }
            return PartialView("AlarmCodePushPartial");
        }

        /// <summary>
        /// The SMS change dialog takes only the code id. Unlike the email dialog, no partition key
        /// is stored.
        /// </summary>
        public ActionResult ChangeAlarmCodeSmsPartial(long? alarmcodeid)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();

            if (alarmcodeid != null)
            {
                aModelView.id = (long)alarmcodeid;
            }

            return PartialView("ChangeAlarmCodeSmsPartial", aModelView);
        }

        public ActionResult ChangeSmsGatewaysGridPartial()
        {
            return PartialView("ChangeSmsGatewaysGridPartial");
        }

        public ActionResult ChangeAlarmCodeSmsGridPartial(long? alarmcodeid)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                aModelView.id = (long)alarmcodeid;
            return PartialView("ChangeAlarmCodeSmsGridPartial", aModelView);
        }

        [HttpPost]
        [Log(typeof(AlarmCodeSmsModel))]
        [ValidateInput(false)]
        public void AddAlarmCodeSms(long? alarmcodeid, object[] sms)
        {
            ACSmsWithEventList newSms = new ACSmsWithEventList();
            JavaScriptSerializer jss = new JavaScriptSerializer();
            newSms = sms.Select(o =>
            {
                dynamic dyn = jss.Deserialize<dynamic>(o.ToString());
                AlarmCodeSmsModel sms_ = new AlarmCodeSmsModel();
                // Every added SMS entry gets Id -1 whatever the payload holds; only destinations,
                // notes and smsgatewayid are read.
                sms_.Id = -1;
                sms_.destinations = dyn["destinations"];
                sms_.notes = dyn["notes"];
                sms_.smsgatewayid = dyn["smsgatewayid"];
                return sms_;
            }).ToList();
            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                aModelView.id = (long)alarmcodeid;
            // Here AddSms is an instance call on the id-carrying model, whereas emails go through
            // the static AddEmail.
            aModelView.AddSms(newSms);
            Session["ChangedSms"] = true;
        }

        [HttpPost]
        [ValidateInput(false)]
        [Log(typeof(AlarmCodeSmsModel))]
        public void RemoveAlarmCodeSms(object[] sms, long alarmcodeid)
        {
            var jss = new JavaScriptSerializer();
            ACSmsWithEventList newSms = new ACSmsWithEventList();
            newSms = sms.Select(o =>
            {
                dynamic dyn = jss.Deserialize<dynamic>(o.ToString());
                AlarmCodeSmsModel sms_ = new AlarmCodeSmsModel();
                // SMS removal reads the lowercase key "id". A null value becomes -1, and
                // destinations is carried along with it.
                sms_.Id = dyn["id"] != null ? dyn["id"] : -1;
                sms_.destinations = dyn["destinations"];
                return sms_;
            }).ToList();

            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                aModelView.id = alarmcodeid;

            // ChangedSms is set afterwards so that SaveChanges applies the removal through
            // ApplySmsChanges.
            aModelView.RemoveSms(newSms);
            Session["ChangedSms"] = true;
        }

        #endregion Sms

        #region PushNotifications
        /// <summary>
        /// The push dialog gets a model carrying the given code id.
        /// </summary>
        public ActionResult ChangePushNotificationsPartial(long alarmcodeid)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
            {
                aModelView.id = alarmcodeid;
            }
            return PartialView("ChangePushNotificationsPartial", aModelView);
        }

        /// <summary>
        /// The account push grid depends only on the partition key, which is stored statically
        /// before rendering.
        /// </summary>
        public ActionResult ChangeAccountPushGridPartial(string partitionkey)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();
            AlarmCodeModel.SetPartitionKeyToUse(partitionkey);
            return PartialView("ChangeAccountPushGridPartial", aModelView);
        }

        public ActionResult ChangeAlarmCodePushNotificationPartial(long alarmcodeid)
        {
            AlarmCodeModel aModelView = new AlarmCodeModel();
            if (alarmcodeid != null)
                aModelView.id = alarmcodeid;
            return PartialView("ChangeAlarmCodePushpartial", aModelView);
        }

        [Log(typeof(AlarmCodePushModel))]
        public void AddAlarmCodePush(long alarmcodeid, object[] userObjects)
        {
            var jss = new JavaScriptSerializer();
            List<AlarmCodePushModel> users = userObjects.Select(o =>
            {
                dynamic dyn = jss.Deserialize<dynamic>(o.ToString());
                AlarmCodePushModel user = new AlarmCodePushModel();
                // Convert.ToInt64 accepts the deserialized number whether it arrived as int, long
                // or decimal, and also a numeric string.
                user.userId = Convert.ToInt64(dyn["userId"]);
                user.firstname = dyn["firstname"];
                return user;
            }).ToList();
            // Only userId and firstname are read for each user. The list and the code id go to the
            // static AddPush.
            AlarmCodeModel.AddPush(alarmcodeid, users);
            Session["ChangedPush"] = true;
        }

        [ValidateInput(false)]
        [Log(typeof(AlarmCodePushModel))]
        [HttpPost]
        public void RemoveAlarmCodePush(object[] pushObjects)
        {
            var jss = new JavaScriptSerializer();
            List<AlarmCodePushModel> users = pushObjects.Select(o =>
            {
                dynamic dyn = jss.Deserialize<dynamic>(o.ToString());
                AlarmCodePushModel user = new AlarmCodePushModel();
                user.userId = Convert.ToInt64(dyn["userId"]);
                // Push removal reads "ID", mapping a null value to -1. RemovePush is given no
                // alarm code id.
                user.ID = dyn["ID"] != null ? dyn["ID"] : -1;
                return user;
            }).ToList();
            AlarmCodeModel.RemovePush(users);
            Session["ChangedPush"] = true;
        }

        #endregion

        [HttpPost]
        public void SaveChanges()
        {
            // true.Equals returns false for a missing session key (null) and for any non-bool
            // value, so only an explicit true triggers the apply. Each category is applied
            // independently, and its flag is cleared only after its Apply call returns.
            if (true.Equals(Session["ChangedEmails"]))
            {
                AlarmCodeModel.ApplyEmailsChanges();
                Session["ChangedEmails"] = false;
            }
            if (true.Equals(Session["ChangedSms"]))
            {
                AlarmCodeModel.ApplySmsChanges();
                Session["ChangedSms"] = false;
            }
            if (true.Equals(Session["ChangedPush"]))
            {
                AlarmCodeModel.ApplyPushChanges();
                Session["ChangedPush"] = false;
            }
        }

        /// <summary>
        /// The import dialog is rendered with a fresh model that has no id set.
        /// </summary>
        public ActionResult ImportAlarmCodesPartial()
        {
            AlarmCodeModel alarmcode = new AlarmCodeModel();
            return PartialView("ImportAlarmCodesPartial", alarmcode);
        }

        public ActionResult ImportAlarmCodesGridPartial([ModelBinder(typeof(DevExpressEditorsBinder))]JsonValue key)
        {
            // A posted value comes bound as the posted strings.
            string _key = key.value is string[] ? ((string[])key.value)[0] : key.value.ToString();
            int? totalrow = 0;
            List<AlarmCodeModelView> alarmcodemodelview = new List<AlarmCodeModelView>();
            // An all-digit key is treated as a numeric id for getAlarmCodes, and any other key as
            // a partition key. For example, "42" loads through getAlarmCodes(42), while "P-7" goes
            // to SelectAlarmCodesByPartitionkey. A digit string beyond the long range makes
            // long.Parse throw OverflowException.
            if (_key.All(char.IsDigit))
            {
                alarmcodemodelview = AlarmCodeModelView.getAlarmCodes(long.Parse(_key), out totalrow);
            }
            else
            {
                alarmcodemodelview = AlarmCodeModelView.SelectAlarmCodesByPartitionkey(_key, out totalrow);
            }
            // The total row count returned through totalrow is not passed to the view; only the
            // list is.
            return PartialView("ImportAlarmCodesGridPartial", alarmcodemodelview.ToList());
        }

        public ActionResult GetCodesByTemplate(long? templatenameid)
        {
            // With no template id, null is returned, which MVC executes as an empty response.
            if (templatenameid != null)
            {
                int? rows;
                var alarmtemplate = AlarmCodeModelView.getAlarmCodes((long)templatenameid, out rows);
                var defaultReturn = new DefaultReturn();
                defaultReturn.returned = "true";
                // rows is the count of the returned list, not the out value rows. If three codes
                // come back, rows is 3 regardless of what the query reports.
                defaultReturn.rows = alarmtemplate.Count;
                defaultReturn.customReturn = alarmtemplate.ToList();
                // AllowGet is required because JsonResult rejects GET requests by default, and
                // these lookups are plain GET actions.
                return new JsonResult { Data = defaultReturn, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            return null;
        }

        public ActionResult GetCodesByPartition(string partitionkey)
        {
            int? rows;
            // Same reply shape as GetCodesByTemplate, but selected by partition key, and the list
            // is returned as is without copying.
            var alarmtemplate = AlarmCodeModelView.SelectAlarmCodesByPartitionkey(partitionkey, out rows);
            var defaultReturn = new DefaultReturn();
            defaultReturn.returned = "true";
            defaultReturn.rows = alarmtemplate.Count;
            defaultReturn.customReturn = alarmtemplate;
            return new JsonResult { Data = defaultReturn, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        /// <summary>
        /// Imports the given codes (JSON objects with code, description, type and prioritynumber) into
        /// the partition; a code already there is overwritten only when overwrite is set.
        /// </summary>
        [HttpPost]
        public void ImportAlarmCodes(object[] alarmcodes, bool overwrite, string partitionkey)
        {
            // The unit of work wraps the default XPO data layer and exposes the
            // AlarmCodeRepository used below.
            using (var uow = new OperatorUnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                var partition = AlarmCodeModel.GetPartition(uow, partitionkey);
                // ImportArray converts the posted objects into AlarmCodeModel instances. ToList
                // enumerates the returned sequence inside the using block, before the unit of work
                // is disposed; the list itself is not kept.
                uow.AlarmCodeRepository.ImportCodes(alarmcodes.ImportArray<AlarmCodeModel>(), partition, overwrite).ToList();
            }
        }
    }
}
