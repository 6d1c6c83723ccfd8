/*
 * Builds PartitionZoneModel view models from zone records, either one zone by key through the base
 * lookup or every zone whose partition id matches the argument.
 */
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WebOperator.Common;
using QuariNex.Helpers;
using QuariNex.XpoData.Elnenix;

namespace WebOperator.DAL
{
	public class PartitionZoneRepository : BaseRepository<xpoPartitionZone, PartitionZoneModel>
	{
		public PartitionZoneRepository(UnitOfWork XpoSession) : base(XpoSession)
		{
		}

		public override PartitionZoneModel GetViewModelByKey(object key)
		{
			Global.CheckPartition();

			var vm = new PartitionZoneModel();
			var m  = GetXpo(key);
			
			vm.InvokeClone(m);
			
			return vm;
		}

		public override IEnumerable<PartitionZoneModel> GetViewModels(object partition)
		{
			Global.CheckPartition();

			// The partition must be a boxed int; ToList fetches the rows once, and the Select that
			// follows rebuilds the models on each enumeration.
			var list = XpoSession.Query<xpoPartitionZone>().Where(z => z.Partition.partitionid == (int)partition).ToList();

			var vms = list.Select(z =>
			{
				var vm = new PartitionZoneModel();
				vm.InvokeClone(z);
				return vm;
			});

			return vms;
		}
	}
}
