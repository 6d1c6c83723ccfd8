using System;
using System.Globalization;
using System.Threading;
using System.Web.Mvc;
using System.Web.Security;
using System.Web;

using QuariNex;
using QuariNex.XpoData.Elnenix;

using WebOperator.Controllers.Services;
using WebOperator.Controllers.Utils;
using WebOperator.Controllers.Filters;

using WebOperator.Session;


namespace WebOperator.Controllers {
    public class HomeController : BaseXpoController {

        // GET: Home
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ActionResult Error(String message) {
            ViewBag.Message = message;
            return View();
        }

        // GET: Home
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ActionResult Index(string message) {
            // ViewBag for dinamic message use in Index (Login Page) to display informations to no authenticated user
            ViewBag.Message = message;
            return View();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [HttpPost]
        public ActionResult Index(LoginModel op) {
            Session.IWebOpPrincipal currentWebOperator = (WebOperator.Session.IWebOpPrincipal)this.ControllerContext.HttpContext.User;
            if (currentWebOperator.IsWebOperatorLogged)
                return RedirectToAction("Index", "Operator");

            // get main operator, there is no operator filter during login
            long operatornumber = op.operatornumber.GetValueOrDefault();
            string password = op.password;

            // retrieve XpoOperator
            xpoOperator currentOperator = getCurrentXpoOperator(operatornumber);

            // if current operator is null return error
            if (currentOperator == null || currentOperator.password != password)
                return Index("Wrong operator number or password."); // error

            if (op.RememberMe == null)
                return null;

            // set authentication cookie
            FormsAuthentication.SetAuthCookie(operatornumber.ToString(), (bool)op.RememberMe);
            // the operator's principal for the session, and the login's row
            RemoveOldSessions();
            session = new WebOpPrincipal(operatornumber.ToString(), System.Web.HttpContext.Current);
            AddSession(session);
            Login login = new Login(XpoSession) { Operator = XpoSession.GetObjectByKey<xpoOperator>(operatornumber), SessionId = Session.SessionID, LoginTime = DateTime.Now };
            login.Insert();
            userSession.Login = login;
            return RedirectToAction("Index", "Operator");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Log(typeof(LoginModel))]
        [AllowAnonymous]
        public ActionResult Logout() {
            // this cleanup the current thread
            Thread.CurrentPrincipal = null;
            // this signout form authentication Logout Method as these cleanup the authentication cookie
            FormsAuthentication.SignOut();
            return RedirectToAction("Index");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ActionResult ChangeLanguageLogin(String language) {
            // Change logon request language
            // change only the langauge 
            if (language == null || language.Length < 2)
                return null;

            String lc = language.Substring(0, 2);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lc);
            // kept for the next requests of the session
            ((Session.IWebOpPrincipal)this.HttpContext.User).Locale = lc;

            // no Error
            return View("Index");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Boolean CreateDefaultOptionProfile(string sessionId) {
            // retrieve current operator
            xpoOperator currentOperator = this.getCurrentXpoOperator(this.HttpContext.User.Identity.Name);
            if (currentOperator == null)
                return false;

            return true;
        }
    }
}
