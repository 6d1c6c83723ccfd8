/*
 * Reads the phone numbers that belong to a partition and turns each stored record into a
 * PartitionPhoneNumberModel with FillFromXpo. It returns either the full list for one partition or
 * a single record found by its id, and both queries use the session held by the base repository.
 */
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
    /// <summary>
    /// Repository for the phone numbers attached to a partition.
    /// </summary>
    public class PartitionPhoneNumberRepository : BaseRepository<xpoPartitionPhoneNumber, PartitionPhoneNumberModel>
    {
        public PartitionPhoneNumberRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        public override IEnumerable<PartitionPhoneNumberModel> GetViewModels(object partition)
        {
            // Unlike the other list methods here, the argument must be the partition object itself
            // rather than its id, so any other type fails this cast.
            xpoPartition _partition = (xpoPartition)partition;
            return Xpo.Query<xpoPartitionPhoneNumber>()
                        .Where(p => p.Partition.partitionid == _partition.partitionid)
                        .ToList().Select(p => { var vm = new PartitionPhoneNumberModel(); vm.FillFromXpo(p); return vm; });
        }

        public override PartitionPhoneNumberModel GetViewModelByKey(object key)
        {
            long partitionphonenumberid = (long)key;

            // SingleOrDefault gives null when no record has this id and throws if more than one
            // does.
            return Xpo.Query<xpoPartitionPhoneNumber>()
                    .Where(p => p.phonenumberid == partitionphonenumberid)
                    .ToList().Select(p => { var vm = new PartitionPhoneNumberModel(); vm.FillFromXpo(p); return vm; })
                    .SingleOrDefault();
        }
    }
}
