using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.Session;

// The account screens' parts of the operator's principal and of their base controller; built with them.

namespace WebOperator.Session
{
    public partial interface IWebOpPrincipal
    {
        /// <summary>The partition the operator opened last.</summary>
        PartitionModel SelectedPartition { get; set; }
        /// <summary>The account model as it stood when the operator began to edit it.</summary>
        EditedModel EditedModel { get; set; }
        /// <summary>The operator's row.</summary>
        xpoOperator UserSecurithorOperator { get; }
    }

    public partial class WebOpPrincipal
    {
        public PartitionModel SelectedPartition { get; set; }
        public EditedModel EditedModel { get; set; }
        public xpoOperator UserSecurithorOperator { get { return new UnitOfWork(XpoDefault.DataLayer).GetObjectByKey<xpoOperator>(OperatorId); } }
    }
}

namespace WebOperator.Controllers
{
    /// <summary>
    /// The account screens' access to the partition the request names: found by its key, checked
    /// for the operator, remembered as the operator's selected partition, and its account data.
    /// </summary>
    public partial class AccountManagementController
    {
        /// <summary>The screens read the operator as User, which holds the session's principal once it has been read.</summary>
        protected override void OnActionExecuting(System.Web.Mvc.ActionExecutingContext filterContext)
        {
            var principal = session;
            base.OnActionExecuting(filterContext);
        }

        protected CultureInfo _loc { get { return CultureInfo.CurrentUICulture; } }

        protected EditedModel _edittedModel
        {
            get { return ((IWebOpPrincipal)User).EditedModel; }
            set { ((IWebOpPrincipal)User).EditedModel = value; }
        }

        protected xpoPartition GetPartitionDC(DevExpress.Xpo.Session session, object partitionkey)
        {
            long key;
            if (partitionkey == null || !long.TryParse(partitionkey.ToString(), out key)) return null;
            var partition = session.GetObjectByKey<xpoPartition>(key);
            if (partition == null) return null;
            AccessOperator.XpoOperator = ((IWebOpPrincipal)User).UserSecurithorOperator;
            AccessOperator.SetPartition(partition);
            var principal = (IWebOpPrincipal)User;
            if (principal.SelectedPartition == null || principal.SelectedPartition.Id != key)
            {
                principal.SelectedPartition = new PartitionModel();
                principal.SelectedPartition.GetData(partition);
            }
            return partition;
        }

        protected uint GetPartitionDBKey(DevExpress.Xpo.Session session, xpoPartition partition)
        {
            return (uint)partition.partitionid;
        }

        protected PartitionModel GetAccountData(DevExpress.Xpo.Session session, uint partitionDBKey)
        {
            var model = new PartitionModel();
            model.GetData(session.GetObjectByKey<xpoPartition>((long)partitionDBKey));
            var principal = (IWebOpPrincipal)User;
            if (principal.EditedModel == null || principal.EditedModel.GetInstance<PartitionModel>().Id != model.Id)
            {
                var atStart = new PartitionModel();
                atStart.GetData(model.Record);
                principal.EditedModel = new EditedModel(atStart);
            }
            return model;
        }

        protected IEnumerable<AccountModel> GetDataSourceGridAccount(DevExpress.Xpo.Session session, uint partitionDBKey)
        {
            var account = session.GetObjectByKey<xpoPartition>((long)partitionDBKey).Account;
            var list = new List<AccountModel>();
            if (account != null)
            {
                var model = new AccountModel();
                model.FillFromXpo(account);
                list.Add(model);
            }
            return list;
        }

        protected IEnumerable<xpoGroup> GetPartitionGroups(xpoPartition partition)
        {
            if (partition.Account == null) return new xpoGroup[0];
            return partition.Account.xpoAccountGroups.Where(g => g.Group != null).Select(g => g.Group).Distinct().ToList();
        }

        protected IEnumerable<GroupModel> GetDataSourceGroup(DevExpress.Xpo.Session session, uint partitionDBKey)
        {
            return GetPartitionGroups(session.GetObjectByKey<xpoPartition>((long)partitionDBKey))
                .Select(g => { var m = new GroupModel(); m.GetData(g); return m; }).ToList();
        }
    }
}
