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
                IEnumerable<IWebOpPrincipal> list = WebOperatorApplication.GetCurrent().Sessions.GetCachedSessions();

                ViewData["AdminManagementId"] = WebUtil.GetQueryStringAsString(Request, "Id");

                string currentSession = RuntimeConfig.SessionVariablePrefix + EAAppContext.SecuredObject.FINAME;

                return PartialView("_AdminManagementSession", list.Except(list.Where(item => item.Name == ((IWebOpPrincipal) Session[currentSession]).Name)));
            }
        }



        [HttpPost]
        public void KickSession(string selectedRowByKey)
        {
            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                string operatorName = uow.Query<Operator>().FirstOrDefault(x => (x.OperatorId == (long)Int64.Parse(selectedRowByKey))).Name;

                IWebOpPrincipal principal = WebOperatorApplication.GetCurrent().Sessions.GetCachedSessions().FirstOrDefault(x => x.Name == operatorName);

                if (principal != null)
                {
                    principal.SessionTokenId = "";
                }
            }
        }

        [HttpPost]
        public void ToggleActiveUser(string selectedRowByKey)
        {
            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                Operator op = uow.Query<Operator>().FirstOrDefault(o => (o.OperatorId == Int64.Parse(selectedRowByKey)));
                op.Active = !op.Active;
                uow.CommitChanges();
            }
        }

        #endregion // AdminManagementSession

        #region AdminManagementUser

        [HttpPost]
        public void ChangeOperatorPassword(long  selectedOperatorId, string password)
        {
            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                Operator op = uow.Query<Operator>().FirstOrDefault(o => (o.OperatorId == selectedOperatorId));
                op.PWD_Ticket = password;
                uow.CommitChanges();
            }
        }

        public ActionResult OperatorGridViewPartial()
        {
            return PartialView("OperatorGridViewPartial");
        }

        public ActionResult ChangePasswordPartial(string selectedOperatorId)
        {
            ViewData["AdminManagementUserId"] = selectedOperatorId;
            return PartialView("_ChangePasswordPartial");
        }

        #endregion // AdminManagementUser
    }
}
