using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DevExpress.Xpo;
using QuariNex.DevUtils;
using QuariNex.XpoData;
using QuariNex.XpoData.Elnenix;
using WebOperator.Models;
using WebOperator.ViewModels;


namespace WebOperator.DAL 
{
    public class PartitionServiceOrderRepository : BaseRepository<xpoPartitionServiceOrder, PartitionServiceOrderModel>
    {
        public PartitionServiceOrderRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        /// <summary>
        /// The key is a partition number as a boxed long; archived orders are left out and the
        /// newest come first.
        /// </summary>
        public override IEnumerable<PartitionServiceOrderModel> GetViewModels(object key)
        {
            long partitionnumber = (long)key;

            return Xpo.Query<PartitionServiceOrderModel>()
                .Where(p => p.partition.partitionnumber == partitionnumber && p.archived == false)
                .Select(p => p).OrderByDescending(p=>p.orderdate);
        }

        public override PartitionServiceOrderModel GetViewModelByKey(object key)
        {
            long id = (long)key;

            // FirstOrDefault returns null when no order has this id.
            return Xpo.Query<PartitionServiceOrderModel>()
                    .Where(p => p.id == id)
                    .Select(p => p).FirstOrDefault();
        }

        /// <summary>
        /// Builds a new order for an existing partition; returns null when the partition number
        /// matches none.
        /// </summary>
        public xpoPartitionServiceOrder Insert(PartitionServiceOrderModel viewModel, string emailaddress)
        {
            var partition = Xpo.Query<xpoPartition>()
                          .Where(p => p.partitionnumber == viewModel.partition.partitionnumber).FirstOrDefault();

            if (partition == null) { return null; }

            var so = (xpoPartitionServiceOrder)Xpo.CreateXpoObjectInstance<xpoPartitionServiceOrder>();

            SetBaseModelPropertyValues(so, viewModel);

            // Email match ignores case and surrounding spaces on both sides.
            var user = Xpo.Query<xpoUserInfo>()
                  .Where(u => u.emailaddress.ToLower().Trim() == emailaddress.ToLower().Trim()).FirstOrDefault();

            if (user != null)
            {
                so.enteredby = user.userid;
                so.staffid = user.staffid;
            }
            else
            {
                // With no matching user, the order is entered as user 1 and takes the staff id of
                // the partition's service engineer.
                so.enteredby = 1; //Admin
                so.staffid = Xpo.GetObjectByKey<xpoPartitionServiceEngineer>(partition.serviceengineerid).staffid;
            }
            
            // The partition is set after the property copy so the copied values cannot replace it.
            so.partition = partition;
           
            return  so;
        }
    }
}
