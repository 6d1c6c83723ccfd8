/*
 * Serves the operator page and the session exit paths. Every action first passes
 * OnActionExecuting. It lets the request through for an authenticated principal with access, or
 * for any request when AuthorizeRequest is off. Otherwise it redirects to the forms login page
 * with the current url as ReturnUrl. Index fills the view from global settings and partition
 * lists, while the logout actions store the session's Login record where needed and send the
 * browser back to the login page. OptionsController derives from this class and so shares the same
 * check.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using WebOperator;
using WebOperator.Controllers.Filters;
using WebOperator.Helpers;
using WebOperator.Session;
using WebOperator.Models;
using WebOperator.Models.ViewModels;
using QuariNex;
using System.Text.RegularExpressions;
using System.Text;
using WebOperator.Security.Accounts;
using static WebOperator.Global;
using WebOperator.Security.Profiles;
using WebOperator.Security;
using WebOperator.Exceptions;
using System.Linq;
using System.Web;
using System.Web.Security;
using Schedule;

namespace WebOperator.Controllers
{
    [Authorize]
    public partial class OperatorController : BaseXpoController
    {
        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // With AuthenticateRequest false no principal is examined, and every action is
            // answered with a redirect to /Unauthorized.
            if (AuthenticateRequest)
            {
                var principal = HttpContext.User as IWebOpPrincipal;
                // && binds tighter than ||, so this reads (valid principal) || !AuthorizeRequest;
                // with AuthorizeRequest off even a null principal passes.
                if (principal != null && (principal.Identity.IsAuthenticated && principal.HasAccess == true)||!AuthorizeRequest)
                {
                    base.OnActionExecuting(filterContext);
                }
                else
                {
                    var redirect_url = System.Web.HttpContext.Current
                       .Request.RawUrl;
                    var loginurl = FormsAuthentication.LoginUrl;
                    // Encoding keeps the url's own query inside the ReturnUrl value, e.g.
                    // /Operator?x=1 becomes %2fOperator%3fx%3d1.
                    var url = loginurl + "?ReturnUrl=" + HttpUtility.UrlEncode
                        (redirect_url);

                    filterContext.Result = (ActionResult)Redirect(url);
                }
            }
            else
            {
                filterContext.Result = Redirect("/Unauthorized");
                return;
            }
        }

        [Log(typeof(LoginModel))]
        public ActionResult Index()
        {
            // A partition whose State is neither active nor disabled appears in neither list.
            ViewData["actPartitions"] = from Partition p in Globals.Partitions where p.State == "active" select p;
            ViewData["disPartitions"] = from Partition p in Globals.Partitions where p.State == "disabled" select p;
            // When MyPBX is enabled the admin and portal links come from MyPBXSettings instead of
            // the top-level settings.
            return View(new OperatorModel
            {
                Group = Globals.Settings.Group, Host = Globals.Settings.Host, HideBusinessHourslb = Globals.Settings.HideBusinessHoursLb,
                Lang = (int)Globals.Settings.WebOptions.Language,
                AdminURL = Globals.Settings.MyPBXSettings.EnableMyPBX ? Globals.Settings.MyPBXSettings.AdminURL : Globals.Settings.AdminURL,
                PortalURL = Globals.Settings.MyPBXSettings.EnableMyPBX ? Globals.Settings.MyPBXSettings.PortalURL : Globals.Settings.PortalURL,
                DataApiNotAvailable = Globals.ADM.Settings.ApiStatus == ApiState.NotAvailable,
                MyPBX = Globals.Settings.MyPBXSettings.EnableMyPBX
            });
        }

        /// <summary>
        /// Stores the partition requested through a manually changed url.
        /// </summary>
        private void ReadRequestedPartition()
        {
            var url = System.Web.HttpContext.Current.Request.RawUrl;
            if (!string.IsNullOrEmpty(url))
            {
                // The search for a slash starts at index 5, so for /Operator/123 the slash at
                // index 9 is found and 123 is stored; a url with no later slash stores nothing.
                int i = url.IndexOf('/', 5);
                if (i != -1)
                {
                    var sPartition = url.Substring(i+1);
                    ViewData["sPartition"] = sPartition;
                }
            }
        }

        /// <summary>
        /// Finds the active partitions whose description or id contains the given value.
        /// </summary>
        public List<PartitionModel> RemoveDiacritics(string value)
        {
            string diacritics = @"([\p{Lm}\p{Mn}\p{Sk}])+";
            string normFormD = value.Normalize(NormalizationForm.FormD);
            // FormD splits accented letters, and each run of modifier or nonspacing marks becomes
            // one space; the result only feeds the emptiness test, while matching uses the
            // original value.
            string x = Regex.Replace(normFormD, diacritics, " ");
            // An empty value returns null, not an empty list. Matching is a case-sensitive
            // substring test, e.g. 12 finds id 3120 and description Room 12.
            if ((value != "") && (x != ""))
            {
                var partitions = from Partition p in Globals.Partitions
                                 where p.State == Partition.ST_ACTIVE && (p.Description.Contains(value) || p.Id.Contains(value))
                                 select new
                                 {
                                     Id = p.Id,
                                     Name = p.Description
                                 };
                // Distinct compares the anonymous Id/Name pairs by value, so a repeated partition
                // yields one entry; every Id must parse as a long.
                var model = partitions.Distinct();
                List<PartitionModel> list = new List<PartitionModel>();
                foreach (var item in model)
                {
                    list.Add(new PartitionModel { Id = long.Parse(item.Id), Description = item.Name });
                }
                return list;
            }
            else
                return null;
        }

        public void KeepAlive()
        {
        }

        [Log(typeof(LoginModel))]
        public ActionResult LogoutOnException(string errorMessage)
        {
            if (((Login)userSession.Login) != null)
            {
                ((Login)userSession.Login).Insert();
            }

            return Redirect("/Logout");
        }

        [AllowAnonymous]
        [Log(typeof(LoginModel))]
        public void Logout()
        {
            var rawUrl = System.Web.HttpContext.Current.Request.RawUrl;

            if (userSession != null && ((Login)userSession.Login) != null)
            {
                // Only a raw url containing v= followed by Guid.Empty writes the login back
                // through LogoutAndSave; either way the session's principal is cleared.
                var browserMismatch = rawUrl.Contains("v="+Guid.Empty);
                if(browserMismatch)
                {
                    ((Login)userSession.Login).LogoutAndSave();
                }

                userSession.WebOpPrincipal = null;
            }
            Response.Redirect(FormsAuthentication.LoginUrl + "?RelogInfo=1");
            return ;
        }

        private bool IsValidSession(IWebOpPrincipal principal)
        {
            // Same test as the first operand in OnActionExecuting, without the AuthorizeRequest
            // bypass.
            return principal != null && principal.Identity.IsAuthenticated && principal.HasAccess == true;
        }
    }
}
