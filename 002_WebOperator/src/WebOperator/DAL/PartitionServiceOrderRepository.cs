/*
 * Loads a partition's service orders as PartitionServiceOrderModel copies made with InvokeClone,
 * and builds new order records. Insert looks up the partition first, then fills a new order from
 * the model and stamps it with the operator found by email. An order is never created for a
 * partition that is not found.
 */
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

        public override IEnumerable<PartitionServiceOrderModel> GetViewModels(object key)
        {
            // The key is the partition id as a long. Archived orders are left out, and the rest
            // come newest first by created time.
            long partitionnumber = (long)key;

            return Xpo.Query<xpoPartitionServiceOrder>()
                .Where(p => p.Partition.partitionid == partitionnumber && p.archived == false)
                .OrderByDescending(p=>p.createdtime).ToList().Select(p => { var vm = new PartitionServiceOrderModel(); vm.InvokeClone(p); return vm; });
        }

        public override PartitionServiceOrderModel GetViewModelByKey(object key)
        {
            long id = (long)key;

            return Xpo.Query<xpoPartitionServiceOrder>()
                    .Where(p => p.serviceorderid == id).ToList()
                    .Select(p => { var vm = new PartitionServiceOrderModel(); vm.InvokeClone(p); return vm; }).FirstOrDefault();
        }

        public xpoPartitionServiceOrder Insert(PartitionServiceOrderModel viewModel, string emailaddress)
        {
            var partition = Xpo.Query<xpoPartition>()
                          .Where(p => p.partitionid == viewModel.Partition.partitionid).FirstOrDefault();

            // A null return tells the caller that no partition has the model's partition id, so no
            // order was created.
            if (partition == null) { return null; }

            var so = (xpoPartitionServiceOrder)Xpo.CreateXpoObjectInstance<xpoPartitionServiceOrder>();

            SetBaseModelPropertyValues(so, viewModel);

            // Both emails are lowercased and trimmed before comparing, so differences in case or
            // surrounding spaces still match.
            var user = Xpo.Query<xpoOperator>()
                  .Where(u => u.email.ToLower().Trim() == emailaddress.ToLower().Trim()).FirstOrDefault();

            if (user != null)
            {
                so.operatornumber = user.operatornumber;
            }
            else
            {
                // With no matching operator, the order is entered as operator 1.
                so.operatornumber = 1; //Admin
            }
            
            so.Partition = partition;
           
            // Nothing in this method commits the session; the caller receives the new order
            // object.
            return  so;
        }
    }
}
