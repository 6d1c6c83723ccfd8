using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.Models;
using WebOperator.Models.ViewModels;

namespace WebOperator.DAL
{
	// The repositories the operator unit of work hands out and no file holds, written after
	// CityPhoneNumberRepository: view models are cloned from the persisted rows of their key.

	public class CityRepository : BaseRepository<xpoCity, CityModel>
	{
		public CityRepository(UnitOfWork XpoSession) : base(XpoSession) { }

		public override IEnumerable<CityModel> GetViewModels(object key)
		{
			return new XPQuery<xpoCity>(XpoSession).ToList().Select(item => { var vm = new CityModel(); vm.InvokeClone(item); return vm; });
		}

		public override CityModel GetViewModelByKey(object key)
		{
			var vm = new CityModel();
			vm.InvokeClone(GetXpo(key));
			return vm;
		}
	}

	public class GroupRepository : BaseRepository<xpoGroup, GroupModel>
	{
		public GroupRepository(UnitOfWork XpoSession) : base(XpoSession) { }

		public override IEnumerable<GroupModel> GetViewModels(object key)
		{
			return new XPQuery<xpoGroup>(XpoSession).ToList().Select(item => { var vm = new GroupModel(); vm.InvokeClone(item); return vm; });
		}

		public override GroupModel GetViewModelByKey(object key)
		{
			var vm = new GroupModel();
			vm.InvokeClone(GetXpo(key));
			return vm;
		}
	}

	public class InstallerRepository : BaseRepository<xpoInstaller, InstallerModel>
	{
		public InstallerRepository(UnitOfWork XpoSession) : base(XpoSession) { }

		public override IEnumerable<InstallerModel> GetViewModels(object key)
		{
			return new XPQuery<xpoInstaller>(XpoSession).ToList().Select(item => { var vm = new InstallerModel(); vm.InvokeClone(item); return vm; });
		}

		public override InstallerModel GetViewModelByKey(object key)
		{
			var vm = new InstallerModel();
			vm.InvokeClone(GetXpo(key));
			return vm;
		}
	}

	public class PartitionAttachmentRepository : BaseRepository<xpoPartitionAttachment, PartitionAttachmentModel>
	{
		public PartitionAttachmentRepository(UnitOfWork XpoSession) : base(XpoSession) { }

		public override IEnumerable<PartitionAttachmentModel> GetViewModels(object key)
		{
			Global.CheckPartition();
			return new XPQuery<xpoPartitionAttachment>(XpoSession).Where(item => item.Partition.partitionid == (long)key).ToList()
				.Select(item => { var vm = new PartitionAttachmentModel(); vm.InvokeClone(item); return vm; });
		}

		public override PartitionAttachmentModel GetViewModelByKey(object key)
		{
			var vm = new PartitionAttachmentModel();
			vm.InvokeClone(GetXpo(key));
			return vm;
		}
	}

	public class PartitionInstallationRepository : BaseRepository<xpoPartitionInstallation, PartitionInstallationModel>
	{
		public PartitionInstallationRepository(UnitOfWork XpoSession) : base(XpoSession) { }

		public override IEnumerable<PartitionInstallationModel> GetViewModels(object key)
		{
			Global.CheckPartition();
			return new XPQuery<xpoPartitionInstallation>(XpoSession).Where(item => item.Partition.partitionid == (long)key).ToList()
				.Select(item => { var vm = new PartitionInstallationModel(); vm.InvokeClone(item); return vm; });
		}

		public override PartitionInstallationModel GetViewModelByKey(object key)
		{
			var vm = new PartitionInstallationModel();
			vm.InvokeClone(GetXpo(key));
			return vm;
		}
	}
}

namespace WebOperator.DAL.Repository
{
	public class AuditRepository : BaseRepository<xpoAuditTrace, AuditModel>
	{
		public AuditRepository(UnitOfWork XpoSession) : base(XpoSession) { }

		public override IEnumerable<AuditModel> GetViewModels(object key)
		{
			return new XPQuery<xpoAuditTrace>(XpoSession).Where(item => item.operatornumber == (long)key).ToList()
				.Select(item => { var vm = new AuditModel(); vm.InvokeClone(item); return vm; });
		}

		public override AuditModel GetViewModelByKey(object key)
		{
			var vm = new AuditModel();
			vm.InvokeClone(GetXpo(key));
			return vm;
		}
	}
}
