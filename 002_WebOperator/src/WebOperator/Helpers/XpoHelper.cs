/*
 * Hands out XPO units of work for web requests. One process-wide data layer is built lazily and
 * shared. Each HTTP session caches an OperatorUnitOfWork under "XpoSession", created on first use
 * with an impersonated AccountUser, and may hold another under "OperatorSession", whose
 * impersonator and option lists seed later XpoSession units. Requests without a session get an
 * uncached unit impersonating the Admin login. GetNewSession and the parameterless
 * GetNewUnitOfWork read Session directly, so they need a live session.
 */
using System.Data.SqlClient;
using System.Web;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Security.Principal;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using WebOperator.DAL;
using System.Web.Routing;
using System.Web.SessionState;
using System.Web.Mvc.Ajax;
using WebOperator.Session;

namespace WebOperator.Helpers
{
    public static class XpoHelper
    {
        public static readonly object lockObject = new object();
        private static IDataLayer _Dl;
        private static readonly object _DlLock = new object();
        private static DataLayerProvider _ConnectionString;
        private static IDataLayer CreateDataLayer()
        {
            // SchemaAlreadyExists tells XPO not to create or alter tables, so the database schema
            // must already match the persistent classes.
            return XpoConnectionProvider.CreateDataLayer(DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
        }

        public static DevExpress.Xpo.Session GetNewSession()
        {
            // The as-cast treats a stored value of any other type as missing, so that value is
            // replaced.
            OperatorUnitOfWork uow = HttpContext.Current.Session["XpoSession"] as OperatorUnitOfWork;
            if (uow == null)
                HttpContext.Current.Session["XpoSession"] = GetNewUnitOfWork(false);

            return (DevExpress.Xpo.Session)HttpContext.Current.Session["XpoSession"];
        }
        public static UnitOfWork GetNewUnitOfWork()
        {
            OperatorUnitOfWork uow = HttpContext.Current.Session["XpoSession"] as OperatorUnitOfWork;
            if (uow == null)
                HttpContext.Current.Session["XpoSession"] = GetNewUnitOfWork(false);

            return (UnitOfWork)HttpContext.Current.Session["XpoSession"];
        }
        public static UnitOfWork GetNewUnitOfWork(bool reset)
        {
            // With reset true the cached unit is dropped first, so the session gets a new one;
            // when there is no session the reset is skipped.
            if (reset == true && HttpContext.Current.Session != null)
                HttpContext.Current.Session["XpoSession"] = null;

            OperatorUnitOfWork uow = HttpContext.Current.Session == null ? null : HttpContext.Current.Session["XpoSession"] as OperatorUnitOfWork;
            if (uow == null)
            {
                uow = new OperatorUnitOfWork(XpoHelper.XpoDataLayer);
                if (HttpContext.Current.Session == null)//for processparameters, lockkyfiles, etc (background tasks) 
                {
                    // With no session the impersonator is the AccountUser whose Login is "Admin",
                    // or null when no such user exists.
                    uow.Impersonator = uow.FindObject<AccountUser>(new BinaryOperator("Login", "Admin"));
                }
                else if (HttpContext.Current.Session["OperatorSession"] == null)
                {
                    //avoiding recursive loop
                    uow.Impersonator = uow.FindObject<AccountUser>(SecurityHelper.GetAccessList(new BinaryOperator("Login", "Admin"), true), false);
                }
                else
                {
                    // Acts as the signed-in operator (none when the operator unit has no impersonator), reloaded by key inside the new unit. Objects
                    // from another unit must not be mixed with this one.
                    AccountUser oper = (AccountUser)((OperatorUnitOfWork)HttpContext.Current.Session["OperatorSession"]).Impersonator;
                    OperatorUnitOfWork operatorUow = (OperatorUnitOfWork)HttpContext.Current.Session["OperatorSession"];

                    uow.Impersonator = oper == null ? null : uow.GetObjectByKey<AccountUser>(oper.Oid);

                    //copy global defined options
                    uow.LockReasons = operatorUow.LockReasons;
                    uow.ListCountries = operatorUow.ListCountries;
                    uow.ListVehicleCategory = operatorUow.ListVehicleCategory;
                    uow.ListVehicleBrands = operatorUow.ListVehicleBrands;
                    uow.ListParameters = operatorUow.ListParameters;
                    uow.DevicesAssigned = operatorUow.DevicesAssigned;
                }
                // Units built without a session are returned uncached, so each such call builds a
                // new unit on the shared data layer.
                if (HttpContext.Current.Session == null)
                    return uow;
                HttpContext.Current.Session["XpoSession"] = uow;
            }

            return ((UnitOfWork)HttpContext.Current.Session["XpoSession"]);
        }
        /// <summary>
        /// When OperatorSession is empty, it stores the result of GetNewUnitOfWork(false), so both
        /// session keys then refer to the same object. If XpoSession was empty as well, that unit
        /// was built on the branch that has no operator unit yet.
        /// </summary>
        public static OperatorUnitOfWork GetNewOperatorUnitOfWork()
        {
            OperatorUnitOfWork uow = HttpContext.Current.Session["OperatorSession"] as OperatorUnitOfWork;
            if (uow == null)
                HttpContext.Current.Session["OperatorSession"] = GetNewUnitOfWork(false);

            return (OperatorUnitOfWork)HttpContext.Current.Session["OperatorSession"];
        }

        /// <summary>
        /// This overload builds a plain OperatorUnitOfWork, sets no impersonator here and leaves
        /// XpoSession untouched.
        /// </summary>
        public static OperatorUnitOfWork GetNewOperatorUnitOfWork(bool reset)
        {
            if (reset == true)
                HttpContext.Current.Session["OperatorSession"] = null;

            OperatorUnitOfWork uow = HttpContext.Current.Session["OperatorSession"] as OperatorUnitOfWork;
            if (uow == null)
            {
                uow = new OperatorUnitOfWork();
                HttpContext.Current.Session["OperatorSession"] = uow;
            }

            return ((OperatorUnitOfWork)HttpContext.Current.Session["OperatorSession"]);
        }

        /// <summary>
        /// After this call, the next XpoDataLayer access builds a new layer.
        /// </summary>
        public static void CloseDataLayerService()
        {
            if (_Dl != null)
                _Dl.Dispose();
            _Dl = null;
        }

        private static IDataLayer XpoDataLayer
        {
            get
            {
                // Created lazily on first use under a lock, so only one layer is built.
                lock (_DlLock)
                {
                    return _Dl ?? (_Dl = CreateDataLayer());
                }
            }
        }
    }
}
