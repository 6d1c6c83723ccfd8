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
    /// Repository for the phone numbers attached to a partition, matched by partition number
    /// together with its account number.
    /// </summary>
    public class PartitionPhoneNumberRepository : BaseRepository<xpoPartitionPhoneNumber, PartitionPhoneNumberModel>
    {
        public PartitionPhoneNumberRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        public override IEnumerable<PartitionPhoneNumberModel> GetViewModels(object partition)
        {
            // The key must be an xpoPartition; any other type throws an InvalidCastException here.
            xpoPartition _partition = (xpoPartition)partition;
            // Both numbers are compared because a partition number only identifies a partition
            // within its account.
            return Xpo.Query<PartitionPhoneNumberModel>()
                        .Where(p => p.partitionnumber == _partition.partitionnumber && p.partitionaccount.partitionaccountnumber == _partition.partitionaccount.partitionaccountnumber)
                        .Select(p => p);      
        }

        public override PartitionPhoneNumberModel GetViewModelByKey(object key)
        {
            // The key must be a boxed long; an int key fails the unboxing cast.
            long partitionphonenumberid = (long)key;

            return Xpo.Query<PartitionPhoneNumberModel>()
                    .Where(p => p.partitionphonenumberid == partitionphonenumberid)
                    .Select(p => p)
                    .SingleOrDefault();
        }
    }
}
