/*
 * Maps user phone numbers, typed xpoUserPhoneNumber, to UserPhoneNumberModel. Beside the inherited
 * object-keyed overrides it adds overloads keyed by user id or phone number id together with
 * account number and partition number, and one keyed by partition; every one of them returns null.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Web.Configuration;

using QuariNex.XpoData.Elnenix;
using QuariNex.XpoData.Elnenix.Types;

using WebOperator.Models.ViewModels;

namespace WebOperator.DAL
{
    //
    // UserPhoneNumber Repository
    //
    public class UserPhoneNumberRepository : BaseRepository<xpoUserPhoneNumber, UserPhoneNumberModel>
    {
        /// <summary>
        /// The parameter uses the fully qualified DevExpress.Xpo.UnitOfWork because this file has
        /// no using directive for DevExpress.Xpo.
        /// </summary>
        public UserPhoneNumberRepository(DevExpress.Xpo.UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        #region Repository

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IEnumerable<UserPhoneNumberModel> GetViewModels(object userid)
        {
            return null;
        }
        /// <summary>
        /// This long/long/int overload is chosen only when all three arguments are given; a single
        /// argument binds to the GetViewModels(object) override instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<UserPhoneNumberModel> GetViewModels(long userid, long accountnumber, int partitionnumber)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override UserPhoneNumberModel GetViewModelByKey(object phonenumberid)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserPhoneNumberModel GetViewModelByKey(long phonenumberid, long accountnumber, int partitionnumber)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<UserPhoneNumberModel> GetNumbersByPartition(xpoPartition partition)
        {
            return null;
        }

        #endregion
    }
}
