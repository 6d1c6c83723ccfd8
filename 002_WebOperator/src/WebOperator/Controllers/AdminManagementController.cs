/*
 * Serves the operator administration panels: the list of other logged-in operators, plus actions
 * that end an operator's session, toggle an operator's active flag or set a password. The session
 * list and these data-changing actions first check the current operator's UsersAdmin grant and
 * throw WebOperatorException without it. The remaining view actions return their partials without
 * that check. Operators are looked up by operatornumber, and their sessions are matched by
 * identity name against OperatorSessions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DevExpress.Web;
using DevExpress.Web.Mvc;
using WebOperator.Controllers.Mvc;
using DevExpress.Xpo;
using WebOperator.Logic.Session;
using WebOperator.Logic.Records;
using DevExpress.Data.Filtering;
using WebOperator.Helpers;
using WebOperator.Session;
using QuariNex.XpoData.Elnenix;


namespace WebOperator.Controllers
{
    [Authorize]
    public class AdminManagementController : OperatorController
    {
        #region UsersPanel

        public ActionResult AdminPartial()
        {
            return PartialView("_AdminPartial");
        }

        public ActionResult AuditTracePartial()
        {
            return PartialView("_AuditTracePartial");
        }

        #endregion // UsersPanel

        #region AdminManagementSession

        public ActionResult AdminManagementSession()
        {
            if (!EAAppContext.SecuredObject.IsOperatorGranted(EAAppContext.Operation.UsersAdmin))
                throw new WebOperatorException(Messages.GRANTS_FAILURE);

            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                IEnumerable<IWebOpPrincipal> list = OperatorSessions;

                ViewData["AdminManagementId"] = WebUtil.GetQueryStringAsString(Request, "Id");

                // The current operator's principal is kept in the Session under the configured
                // prefix followed by FINAME, and its identity name is used to leave the caller out
                // of the listed sessions.
                string currentSession = RuntimeConfig.SessionVariablePrefix + EAAppContext.SecuredObject.FINAME;

                return PartialView("_AdminManagementSession", list.Except(list.Where(item => item.Identity.Name == ((IWebOpPrincipal) Session[currentSession]).Identity.Name)));
            }
        }



        [HttpPost]
        public void KickSession(string selectedRowByKey)
        {
            if (!EAAppContext.SecuredObject.IsOperatorGranted(EAAppContext.Operation.UsersAdmin))
                throw new WebOperatorException(Messages.GRANTS_FAILURE);

            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                // The posted key is parsed as an operator number, and the matching operator's
                // number is turned back into text to compare with session identity names; key 42
                // gives name 42. If no operator matches, reading operatornumber throws.
                string operatorName = uow.Query<xpoOperator>().FirstOrDefault(x => (x.operatornumber == Int64.Parse(selectedRowByKey))).operatornumber.ToString();

                IWebOpPrincipal principal = OperatorSessions.FirstOrDefault(x => x.Identity.Name == operatorName);

                if (principal != null)
                {
                    // Only the matching principal's SessionId is blanked; an operator with no open
                    // session is left as is.
                    principal.SessionId = "";
                }
            }
        }

        [HttpPost]
        public void ToggleActiveUser(string selectedRowByKey)
        {
            if (!EAAppContext.SecuredObject.IsOperatorGranted(EAAppContext.Operation.UsersAdmin))
                throw new WebOperatorException(Messages.GRANTS_FAILURE);

            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                xpoOperator op = uow.Query<xpoOperator>().FirstOrDefault(o => (o.operatornumber == Int64.Parse(selectedRowByKey)));
                // The flag is flipped rather than set, so two calls restore the original state.
                op.active = !op.active;
                uow.CommitChanges();
            }
        }

        #endregion // AdminManagementSession

        #region AdminManagementUser

        [HttpPost]
        public void ChangeOperatorPassword(long  selectedOperatorId, string password)
        {
            if (!EAAppContext.SecuredObject.IsOperatorGranted(EAAppContext.Operation.UsersAdmin))
                throw new WebOperatorException(Messages.GRANTS_FAILURE);

            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                xpoOperator op = uow.Query<xpoOperator>().FirstOrDefault(o => (o.operatornumber == selectedOperatorId));
                // As in ToggleActiveUser, an unknown operator number leaves op null and the
                // assignment throws before anything is committed.
                op.password = password;
                uow.CommitChanges();
            }
        }

        public ActionResult OperatorGridViewPartial()
        {
            return PartialView("OperatorGridViewPartial");
        }

        public ActionResult ChangePasswordPartial(string selectedOperatorId)
        {
            // Only the selected operator id is passed on, through ViewData, for the password form
            // to use.
            ViewData["AdminManagementUserId"] = selectedOperatorId;
            return PartialView("_ChangePasswordPartial");
        }

        #endregion // AdminManagementUser
    }
}
