using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Schedule;
using QuariNex.XpoData.Elnenix;
using System.Collections.Generic;
using System.Linq;

namespace WebOperator.DAL {
    public class PartitionRepository : BaseRepository<xpoPartition, PartitionModel> {
        public PartitionRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }


        /// <summary>
        /// Filters by the parentOperator member, so only partitions linked to the given operator
        /// are returned; the projection runs lazily when enumerated.
        /// </summary>
        public override IEnumerable<PartitionModel> GetViewModels(object operatorid) {
            return base.GetXpoQueryable(operatorid, "parentOperator").Cast<xpoPartition>().Select(p => new PartitionModel(_logger, p));
        }

        public override PartitionModel GetViewModelByKey(object partition) {
            return new PartitionModel(_logger, GetXpo(partition));
        }

        public XPCollection<xpoPartition> GetPartitionsByAccount(long accountnumberid) { 
            // The partitions of the account (the shared partition has no parent operator).
            return new XPCollection<xpoPartition>(XpoSession, CriteriaOperator.Parse("Account = ?", accountnumberid));
        }

        public override xpoPartition GetXpo(object partitionKey)
        {
            xpoPartition result = base.GetExistingXpo(partitionKey);
            if (result != null)
            {
                // The member is read only for its side effect of loading alarm codes; the empty
                // body is deliberate.
                if (result.AlarmCodes == null) { } //design issue, must access the field to get it's alarm codes from Xpo
            }
            return result;
        }

        public xpoPartition GetXpoForDisabling(string partitionkey)
        {
            return base.GetExistingXpo(partitionkey);
        }

        public override xpoPartition Edit(PartitionModel viewModel, string propertyName, object value)
        {
            // The shared partition has no subpartitions to cascade the change to.
            return base.Edit(viewModel, propertyName, value);
        }

        public override xpoPartition Edit(PartitionModel viewModel)
        {
            return base.Edit(viewModel);
        }

        public override xpoPartition Insert(PartitionModel viewModel)
        {
            return base.Insert(viewModel);
        }

        public override void Delete(PartitionModel viewModel)
        {
            // Only this partition is deleted: the shared partition has no subpartitions.
            base.Delete(viewModel);
        }
    }
}
