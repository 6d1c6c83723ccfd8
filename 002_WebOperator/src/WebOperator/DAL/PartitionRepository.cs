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
            IEnumerable<PartitionModel> result = base.GetXpoQueryable(operatorid, "parentOperator").Cast<xpoPartition>().Select(p => new PartitionModel(_logger, p));
            return result;
        }

        public override PartitionModel GetViewModelByKey(object partition) {
            PartitionModel result = base.GetViewModelByKey(partition);
            return result;
        }

        public XPCollection<xpoPartition> GetPartitionsByAccount(long accountnumberid) { 
            // Only top-level partitions of the account: rows with a parent operator are left out.
            return new XPCollection<xpoPartition>(_uow,DevExpress.Data.Filtering.CriteriaOperator.Parse("parentOperator is null and parentAccount = ? ", accountnumberid));
        }

        public override xpoPartition GetXpo(object partitionKey)
        {
            xpoPartition result = base.GetExistingXpo(partitionKey);
            if (result != null)
            {
                // The member is read only for its side effect of loading alarm codes; the empty
                // body is deliberate.
                if (result.alarmCodes == null) { } //design issue, must access the field to get it's alarm codes from Xpo
                // Isolated storage is switched on just around getOccupants and switched off again,
                // so later reads use normal storage.
                if (result.Count != 0) //if the count is not 0 then the isolated storage has been accessed - otherwise it's unsaved and has no storage
                {
                    ((IXPObjectWithIsolatedStorage)result).SetHasIsolatedStorage(true);
                    result.getOccupants();
                    ((IXPObjectWithIsolatedStorage)result).SetHasIsolatedStorage(false);
                }
            }
            return result;
        }

        public xpoPartition GetXpoForDisabling(string partitionkey)
        {
            return base.GetExistingXpo(partitionkey);
        }

        public override xpoPartition Edit(PartitionModel viewModel, string propertyName, object value)
        {
            xpoPartition result = base.Edit(viewModel, propertyName, value);
            // Only these four properties cascade; the subpartition list is expanded first, and -1
            // stands in when operatorNumber is null.
            if (propertyName == "operatorNumber" || propertyName == "partitionRank" || propertyName == "partitionWienerRank" || propertyName == "partitionDetails")
            {
                viewModel.expandToSubpartitions(viewModel.operatorNumber ?? -1, viewModel.accountNumber);
                foreach (xpoPartition p in result.subPartitions)
                {
                    Edit(p.asViewModel(), propertyName, value);
                }
            }
            return result;
        }

        public override xpoPartition Edit(PartitionModel viewModel)
        {
            xpoPartition result = base.Edit(viewModel);
            // Recursion follows subPartitions, so a saved change reaches every level of the tree
            // below this partition.
            foreach (xpoPartition p in result.subPartitions)
            {
                PartitionModel pm = p.asViewModel();
                Edit(pm);
            }
            return result;
        }

        public override xpoPartition Insert(PartitionModel viewModel)
        {
            if (viewModel.subPartitionNumbers != null)
            {
                return InsertWithSubpartitions(viewModel);
            }

            xpoPartition result = base.Insert(viewModel);
            // After a plain insert the model lists only its own new number, matching the
            // single-entry list Delete builds.
            viewModel.subPartitionNumbers = new List<long> { result.Number };
            return result;
        }

        public override void Delete(PartitionModel viewModel)
        {
            // Without a subpartition list, only this partition is deleted.
            if (viewModel.subPartitionNumbers == null) { viewModel.subPartitionNumbers = new List<long> { viewModel.Number }; }
            // Models are built into an array before any deletion so removing rows does not disturb
            // the loop.
            PartitionModel[] subPartitionModels = (from subPartition in viewModel.subPartitionNumbers select new PartitionModel(_logger, GetXpo(subPartition))).ToArray();
            foreach (PartitionModel subPartition in subPartitionModels) { _DeleteWithDetails(subPartition); }
        }
    }
}
