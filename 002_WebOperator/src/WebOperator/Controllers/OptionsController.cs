/*
 * Shows and saves a signed-in user's options panel: password state, new-call notification and
 * report preferences, and the general language setting. OptionsPartial loads the user by the
 * session's access name and the session's Login row into a fresh unit of work, then builds the
 * nested view models from them. OptionsEdit receives the same model shape and applies the report
 * preferences. It then writes the changed values onto a freshly loaded user and login and commits
 * only when no password error arose. Inheriting from OperatorController, every action first passes
 * its access check.
 */
using DevExpress.Web.Mvc;
using DevExpress.Xpo;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WebOperator.Controllers.Filters;
using static WebOperator.Global;
using WebOperator.Helpers;
using WebOperator.Resources;
using WebOperator.Security;
using WebOperator.Security.Accounts;
using WebOperator.Security.Profiles;
using WebOperator.Session;
using WebOperatorDatalib;

namespace WebOperator.Controllers
{
    [Authorize]
    public class OptionsController : OperatorController
    {
        public ActionResult OptionsPartial()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                var user = uow.Query<WebOperatorUser>().Where(usr => usr.Ws_login == userSession.AccountDAO.Ws_AccessName).SingleOrDefault();
                var login = uow.Query<Login>().Where(log => log.LogId == ((Login)userSession.Login).LogId).SingleOrDefault();
                // The ReportCallDirection row for incoming calls may be absent; the inbound report
                // model below is then null.
                var reportInboundCalls = uow.Query<ReportCallDirection>().Where(dirt => dirt.Direction == (int)CallDirection.Incoming).FirstOrDefault(); ;
                var reportAgentCallSettings = uow.Query<ReportOption>().Where(ro => ro.Key == ReportOption.Keys.CALLS_AGENT_PERFORMANCE.Key).FirstOrDefault();
                // With no stored agent performance option, a new ReportOption is built in this
                // unit of work with the key's description, so the view always gets an agent
                // performance model.
                if (reportAgentCallSettings == null)
                    reportAgentCallSettings = new ReportOption(uow, user, ReportOption.Keys.CALLS_AGENT_PERFORMANCE)
                    {
                        Description = (new ReportOption.Keys(ReportOption.Keys.CALLS_AGENT_PERFORMANCE.Key) { }).Description
                    };

                // A count of 1 day shows the tomorrow label. Any other count, e.g. 5, is joined as
                // RemainingDays_1 + 5 + RemainingDays_2. The global time schedule list holds the
                // partitions allowing any of DP1, DP2 or DP3.
                return PartialView("OptionsPartial", new OptionsModel()
                {
                    OptionsChangePasswordModel = new OptionsChangePasswordModel
                    {
                        AuthenticationProvider = user.AuthenticationProvider,
                        PasswordState = user.State,
                        ExpirationPasswordState = (user.ExpirationPasswordDaysRemaining == 1 ? OptionsPasswordStrings.OptionsPanelPasswordLabelTomorrow :
                                                                                            OptionsPasswordStrings.OptionsPanelPasswordLabelRemainingDays_1 +
                                                                                                user.ExpirationPasswordDaysRemaining +
                                                                                            OptionsPasswordStrings.OptionsPanelPasswordLabelRemainingDays_2)
                    },
                    OptionsSettingsToneModel = new OptionsSettingsToneModel
                    {
                        NotityNewCallState = login.NotifyNewCallState,
                        SettingsProfilesContextWeb_AudioAlarmsEnabled = user.Profile.Accounts_WEB_AudioAlarmsEnabled,
                        NotifyShowMaxCalls = user.GetOptionsMaxCalls(),
                        ReportAsInboundCallModel = reportInboundCalls != null ? new ReportAsInboundCallModel(uow, (from rd in reportInboundCalls.ReportDirections select rd).ToList(), user.Ws_login) : null,
                        ReportAgentPerformanceModel = new ReportAgentPerformanceModel(uow, reportAgentCallSettings, user.Ws_login)
                    },
                    OptionsSettingsGeneralModel = new OptionsSettingsGeneralModel
                    {
                        SettingsGeneralLanguage = user.GetLanguage(),
                        PartitionsWithGlobalTimeSchedule = from p in Settings.Partitions where p.ALLOW_DP1 || p.ALLOW_DP2 || p.ALLOW_DP3 select p
                    }
                });
            }
        }

        [Log(typeof(WebOperatorPreferenceModel))]
        [HttpPost]
        public ActionResult OptionsEdit([ModelBinder(typeof(DevExpressEditorsBinder))] OptionsModel options)
        {
            string errorString = "";

            // The report preferences are updated before ModelState is checked, so they take effect
            // even when validation fails or the later commit is skipped.
            if (options.OptionsSettingsToneModel != null)
            {
                if (options.OptionsSettingsToneModel.ReportAsInboundCallModel != null)
                {
                    options.OptionsSettingsToneModel.ReportAsInboundCallModel.UpdatePreference();
                }
                if (options.OptionsSettingsToneModel.ReportAgentPerformanceModel != null)
                {
                    options.OptionsSettingsToneModel.ReportAgentPerformanceModel.UpdatePreference();
                }
            }

            if (ModelState.IsValid)
            {
                using (UnitOfWork uow = new UnitOfWork())
                {
                    var user = uow.Query<WebOperatorUser>().Where(usr => usr.Ws_login == userSession.AccountDAO.Ws_AccessName).SingleOrDefault();
                    var login = uow.Query<Login>().Where(log => log.LogId == ((Login)userSession.Login).LogId).SingleOrDefault();
                    if (options.OptionsSettingsToneModel != null)
                    {
                        login.NotifyNewCallState = options.OptionsSettingsToneModel.NotityNewCallState;
                        // The max-calls limit is stored only while some active partition has
                        // PANELETTES set; otherwise the posted value is dropped.
                        if (Settings.Partitions.Any(p => p.PANELETTES && p.IsActive))
                            user.SetMaxCallsNotified(options.OptionsSettingsToneModel.NotifyShowMaxCalls);
                    }
                    if (options.OptionsSettingsGeneralModel != null)
                    {
                        user.SetLanguage(options.OptionsSettingsGeneralModel.SettingsGeneralLanguage);
                    }
                    if (options.OptionsChangePasswordModel != null)
                    {
                        // Passwords change only for system-provider accounts. Reusing the current
                        // password, compared in encoded form, gives Error_3; otherwise the text
                        // ChangePassword returns is the error, with empty meaning success.
                        if (user.AuthenticationProvider == AccountManager.AUTH_SYSTEM)
                        {
                            if (user.Encode(options.OptionsChangePasswordModel.NewPasswordAccountUser) == user.Ws_Password)
                                errorString = OptionsPasswordStrings.OptionsPanelPasswordLabelError_3;
                            else
                                errorString = user.ChangePassword(options.OptionsChangePasswordModel.NewPasswordAccountUser, userSession.AccountDAO.Ws_AccessName);
                        }
                    }
                    // A password error cancels the whole commit, so tone and language changes
                    // posted with it are discarded too.
                    if (string.IsNullOrEmpty(errorString))
                        uow.CommitChanges();
                }
            }
            else if (options.OptionsChangePasswordModel != null)
            {
                errorString = OptionsPasswordStrings.OptionsPanelPasswordLabelError_4;

                // Error_2 replaces the general Error_4 when validation flagged the old-password
                // field.
                if (ModelState["OptionsChangePasswordModel.OldPasswordAccountUser"] != null && (ModelState["OptionsChangePasswordModel.OldPasswordAccountUser"].Errors.Count > 0))
                {
                    errorString = OptionsPasswordStrings.OptionsPanelPasswordLabelError_2;
                }
            }

            // Any error sets status 500 so the client sees a failure, while the posted options are
            // still rendered back.
            if (errorString != "")
                Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;

            return PartialView("OptionsPartial", options);
        }

        public ActionResult CompanyLogoPreviewPartial()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                return PartialView("CompanyLogoPreviewPartial", new CompanyLogoPreviewModel(uow));
            }
        }
    }
}
