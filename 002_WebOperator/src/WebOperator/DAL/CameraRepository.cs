/*
 * Turns camera records into CameraModel view models, either every camera of one partition or one
 * camera by key, using the base repository's unit of work and lookup. For Springbox cameras the
 * stored XML config is parsed into a springbox config record and copied into a nested
 * CameraConfigModel.
 */
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WebOperator.Common;
using QuariNex.Helpers;
using WebOperator.CID;
using System;
using QuariNex.XpoData.Elnenix;
using QuariNex.Mappers;

namespace WebOperator.DAL
{
	public class CameraRepository : BaseRepository<xpoCamera, CameraModel>
	{
		private object syncRoot;

		public CameraRepository(UnitOfWork XpoSession) : base(XpoSession)
		{
		}

		public override IEnumerable<CameraModel> GetViewModels(object partition)
		{
			Global.CheckPartition();

			// The partition argument must be a boxed int, or the unboxing cast throws; ToList runs
			// the query once, while the Select below builds fresh models and reparses configs on
			// each enumeration.
			var list = XpoSession.Query<xpoCamera>().Where(c => c.Partition.partitionid == (int)partition).ToList();

			var scs     = list.Select(c => {
			var vm = new CameraModel();
			
			vm.InvokeClone(c);
				
				if ((CameraType)c.type == CameraType.Springbox && c.Config != null)
				{
					var sbcameraconfig = CameraConfigMapper.FromXml<xpoSpringboxCameraConfig>(c.Config);
					vm.ConfigViewModel = new CameraConfigModel();
					vm.ConfigViewModel.InvokeClone(sbcameraconfig);
				}
				return vm;
			});

			return scs;
		}

		public override CameraModel GetViewModelByKey(object obj)
		{
			// The key must be a boxed long for this unboxing cast to succeed.
			long key = (long)obj;

			Global.CheckPartition();
			var vm = new CameraModel();
			var m = GetXpo(key);

			vm.InvokeClone(m);

			if ((CameraType)m.type == CameraType.Springbox)
			{
				var sbcameraconfig = CameraConfigMapper.FromXml<xpoSpringboxCameraConfig>(m.Config);
				vm.ConfigViewModel = new CameraConfigModel();
				vm.ConfigViewModel.InvokeClone(sbcameraconfig);
			}

			return vm;
		}
	}
}
