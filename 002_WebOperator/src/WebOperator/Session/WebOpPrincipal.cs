using System;
using System.Security.Principal;
using System.Web;
using DevExpress.Xpo;
using WebOperator.DAL;
using WebOperator.Models.ViewModels;
using WebOperator.Controllers.Filters;
using System.Web.Script.Serialization;

namespace WebOperator.Session
{
    public partial class WebOpPrincipal : IWebOpPrincipal, IPrincipal
    {
        public IIdentity Identity { get; private set; }
        public string SessionId { get; set; }

        public OperatorUnitOfWork Uow { get; set; }
        public DateTime LastActivity { get; set; }
        public DateTime LoggedOnAt { get; set; }
        public long OperatorId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get { return FirstName + " " + LastName; } }
        private string PAssword { get; set; }
        public int SessionTimeOut { get; set; }
        public long? GroupId { get; set; }
        private OperatorRights RIghts { get; set; }
        public OperatorRights Rights { get; set; }
        public LogObserver LogObserver { get; set; }
        public bool IsBeingKicked { get; set; } = false;
        public string Locale { get; set; }
        public bool IsWebOperatorLogged { get { return OperatorId != 0 && Identity != null && Identity.IsAuthenticated; } }
        public bool? HasAccess { get; set; }
        public WebOpPrincipal() { }

        /// <summary>
        /// Эта функция полностью заполняет информацию о авторизованном операторе. Она выгружает информацию с базы и создает объект контекста
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="context"></param>
        public WebOpPrincipal(string operatorId, HttpContext context)
        {
            var op = new DevExpress.Xpo.Session().GetObjectByKey<QuariNex.XpoData.Elnenix.xpoOperator>(long.Parse(operatorId));
            Identity = new WebOperator.Controllers.Authorization.WebAuthIdentity(operatorId, op.operatornumber, new DevExpress.Xpo.UnitOfWork());
            OperatorId = op.operatornumber;
            FirstName = op.firstname;
            LastName = op.lastname;
            GroupId = op.Group == null ? (long?)null : op.Group.groupid;
            Locale = op.weboperatorlanguage;
            HasAccess = op.active;
            SessionId = context.Session.SessionID;
            SessionTimeOut = context.Session.Timeout;
            LoggedOnAt = LastActivity = DateTime.Now;
        }

        /// <summary>
        /// Эта функция заполняет информацию о новом операторе до авторизации. 
        /// Выгружаются данные о операторе localize, а другие данные настраиваются по умолчанию.
        /// </summary>
        /// <param name="op"></param>
        public WebOpPrincipal(OperatorModel op)
        {
        }

        public WebOpPrincipal(IIdentity identity, HttpContext context)
        {
            this.Identity = identity;
        }

        /// <summary>
        /// Функция проверки роли. пока не используется
        /// </summary>
        /// <param name="role"></param>
        /// <returns></returns>
        public bool IsInRole(string role)
        {
            return false;
        }
    }
}
