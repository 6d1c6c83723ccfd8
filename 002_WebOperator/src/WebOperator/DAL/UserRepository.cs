/*
 * Reads xpoUser records through BaseRepository and maps them to UserModel, filling accountnumber
 * and partitionnumber by following each user's Partition and its Account. GetViewModels filters by
 * partition id and returns a lazily mapped sequence. GetViewModelByKey looks up one user by a long
 * id and returns null when the lookup or the mapping raises ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web.Configuration;

using DevExpress.Xpo;

using QuariNex.XpoData.Elnenix;
using QuariNex.XpoData.Elnenix.Types;

using WebOperator.Models.ViewModels;

namespace WebOperator.DAL
{
    // supplied type of repository - Securithor or Securithor2 - doesnt matter, we have same logins
    //
    public class UserRepository : BaseRepository<xpoUser, UserModel>
    {
        public UserRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        #region Security

        /// <summary>
        /// Builds an equality criterion on the related Partition's partitionid and passes null for
        /// the two remaining GetAll arguments. The Select result is returned without being
        /// materialised, so the mapping and the Partition and Account navigation run again on each
        /// enumeration.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IEnumerable<UserModel> GetViewModels(object partition)
        {
            // Get users for partition
            var users = GetAll(new DevExpress.Data.Filtering.BinaryOperator("Partition.partitionid", partition), null, null);

            // Return User view model with added username
            //
            return users.Select(u => new UserModel
            {
                Id = u.userid,
                accountnumber = u.Partition.Account.accountnumber,
                partitionnumber = u.Partition.partitionid,
                usertype = u.usertype,
                UserName = u.UserName,
                category = u.category,
                displayname = u.displayname,
                description = u.description,
                codelength = u.codelength,
                isenabled = u.isenabled
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override UserModel GetViewModelByKey(object userid)
        {
            // A key boxed from an int fails the unboxing cast with InvalidCastException, and a
            // null key fails it with NullReferenceException; neither exception is caught, and only
            // ArgumentNullException becomes null.
            try
            {
                // if key was not a long, the exception will pop up
                //
                var useridkey = (long)userid;

                // Find if its allowd to return this object 
                // if yes, return, else throw exception
                //
                var xpo = GetXpo(useridkey);

                // accountnumber and partitionnumber are read through xpo.Partition and its
                // Account, so mapping needs a user with a partition and a partition with an
                // account.
                return new UserModel
                {
                    Id = xpo.userid,
                    accountnumber = xpo.Partition.Account.accountnumber,
                    partitionnumber = xpo.Partition.partitionid,
                    usertype = xpo.usertype,
                    UserName = xpo.UserName,
                    category = xpo.category,
                    displayname = xpo.displayname,
                    description = xpo.description,
                    codelength = xpo.codelength,
                    isenabled = xpo.isenabled,
                };
            }
            catch (ArgumentNullException ex)
            {
                // Debug.Write is conditional on DEBUG, so release builds log nothing here before
                // returning null.
                Debug.Write(ex.Message);
                return null;
            }
        }

        #endregion
    }
}
