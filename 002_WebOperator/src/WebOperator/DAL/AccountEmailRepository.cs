/*
 * Turns stored account-email rows into AccountEmailModel view models, in three ways: all rows,
 * only the rows whose Account_Out_Target equals a given account string, or the single row whose
 * Account_Email equals a key. Each mapping replaces null text with string.Empty. Each mapping also
 * resolves five reference fields, using fresh parameterless AccountRepository, DeviceRepository
 * and VehicleRepository instances and taking the first entity whose key, compared as text, matches
 * the stored string. Rows are read through the base class's GetUow().
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using WebOperator.Logger;

namespace WebOperator.DAL
{
    /// <summary>
    /// The generic base is closed over xpoAccountEmail as the stored type and AccountEmailModel as
    /// the model handed to views.
    /// </summary>
    public class AccountEmailRepository : BaseRepository<QuariNex.XpoData.Elnenix.xpoAccountEmail, AccountEmailModel>
    {
        /// <summary>
        /// The unit of work goes unchanged to the base constructor; this class keeps no fields of
        /// its own.
        /// </summary>
        public AccountEmailRepository(DevExpress.Xpo.UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        public override IEnumerable<AccountEmailModel> GetViewModels(object account)
        {
            var resultList = new List<AccountEmailModel>();
            // AddRange enumerates the query at once, so every lookup runs before the method
            // returns and callers get a filled list, not a deferred query. Each ...Object field is
            // null when its id is null or when nothing matches. For example, Account_Id "1042"
            // links to the account whose accountnumber, turned to text, is "1042".
            resultList.AddRange(this.GetUow().Query<xpoAccountEmail>().Select(x => new AccountEmailModel
            {
                Account_Email = x.Account_Email ?? string.Empty,
                Account_EmailObject = x.Account_Email != null ? 
                new AccountRepository().Queryable().FirstOrDefault(y=>y.wamemailaddress == x.Account_Email) : null,
                Account_ID = x.Account_Id ?? string.Empty,
                Account_IDObject = x.Account_Id != null ?
                new AccountRepository().Queryable().FirstOrDefault(y=>y.accountnumber.ToString() == x.Account_Id) : null,
                Account_Name = x.Account_Name ?? string.Empty,
                Account_Out_Target = x.Account_Out_Target ?? string.Empty,
                Account_Out_TargetObject  = x.Account_Out_Target != null ? new AccountRepository().Queryable().FirstOrDefault(y=>y.accountnumber.ToString() == x.Account_Out_Target): null,
                Addr_City = x.Addr_City ?? string.Empty,
                Addr_Line1 = x.Addr_Line1 ?? string.Empty,
                Addr_Line2 = x.Addr_Line2 ?? string.Empty,
                Addr_Street = x.Addr_Street ?? string.Empty,
                Addr_Zip = x.Addr_Zip ?? string.Empty,
                Device_ID = x.Device_Id ?? string.Empty,
                Device_IDObject = x.Device_Id != null ? new DeviceRepository().Queryable().FirstOrDefault(y=>y.cameraid.ToString() == x.Device_Id) : null,
                email = x.email ?? string.Empty,
                Info = x.Info ?? string.Empty,
                IsActive = x.IsActive,
                IsModified = x.IsModified,
                Out_Target_Name = x.Out_Target_Name ?? string.Empty,
                Vehicle_ID = x.Vehicle_Id ?? string.Empty,
                Vehicle_IDObject = x.Vehicle_Id != null ? new VehicleRepository().Queryable().FirstOrDefault(y=>y.vehicleid.ToString() == x.Vehicle_Id) : null,
            }));
            return resultList;
        }

        /// <summary>
        /// Uses the same mapping as GetViewModels, limited to rows whose Account_Out_Target equals
        /// account. The argument is cast to string before the comparison, so anything other than a
        /// string or null makes the cast fail.
        /// </summary>
        public IEnumerable<AccountEmailModel> GetAccountEmailsForAlarmCode(object account)
        { 
            var resultList = new List<AccountEmailModel>();
            resultList.AddRange(this.GetUow().Query<xpoAccountEmail>().Where(y => y.Account_Out_Target == (string)account).Select(x => new AccountEmailModel
            {
                Account_Email = x.Account_Email ?? string.Empty,
                Account_EmailObject = x.Account_Email != null ?
                new AccountRepository().Queryable().FirstOrDefault(y => y.wamemailaddress == x.Account_Email) : null,
                Account_ID = x.Account_Id ?? string.Empty,
                Account_IDObject = x.Account_Id != null ?
                new AccountRepository().Queryable().FirstOrDefault(y => y.accountnumber.ToString() == x.Account_Id) : null,
                Account_Name = x.Account_Name ?? string.Empty,
                Account_Out_Target = x.Account_Out_Target ?? string.Empty,
                Account_Out_TargetObject = x.Account_Out_Target != null ? new AccountRepository().Queryable().FirstOrDefault(y => y.accountnumber.ToString() == x.Account_Out_Target) : null,
                Addr_City = x.Addr_City ?? string.Empty,
                Addr_Line1 = x.Addr_Line1 ?? string.Empty,
                Addr_Line2 = x.Addr_Line2 ?? string.Empty,
                Addr_Street = x.Addr_Street ?? string.Empty,
                Addr_Zip = x.Addr_Zip ?? string.Empty,
                Device_ID = x.Device_Id ?? string.Empty,
                Device_IDObject = x.Device_Id != null ? new DeviceRepository().Queryable().FirstOrDefault(y => y.cameraid.ToString() == x.Device_Id) : null,
                email = x.email ?? string.Empty,
                Info = x.Info ?? string.Empty,
                IsActive = x.IsActive,
                IsModified = x.IsModified,
                Out_Target_Name = x.Out_Target_Name ?? string.Empty,
                Vehicle_ID = x.Vehicle_Id ?? string.Empty,
                Vehicle_IDObject = x.Vehicle_Id != null ? new VehicleRepository().Queryable().FirstOrDefault(y => y.vehicleid.ToString() == x.Vehicle_Id) : null,
            }));
            return resultList;
        }
        /// <summary>
        /// Finds one row by its Account_Email and maps it as the list methods do. It returns null
        /// when no row matches, when the key is not a string, or when any lookup throws, so callers
        /// cannot tell these cases apart.
        /// </summary>
        public override AccountEmailModel GetViewModelByKey(object key)
        {
            try
            {
                // The key is bound as a criteria parameter and not pasted into the criteria text,
                // so quotes or operators inside an address are matched literally.
                var criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Account_Email=?", (string)key);
                // FindObject yields one matching object or null; if addresses are duplicated, only
                // one of those rows is returned.
                var profile = this.GetUow().FindObject (typeof(xpoAccountEmail), criteria) as xpoAccountEmail;
                if (profile == null)
                    return null;
                return new AccountEmailModel{       
                    Account_Email = profile.Account_Email ?? string.Empty,
                    Account_EmailObject = profile.Account_Email != null ?
                        new AccountRepository().Queryable().FirstOrDefault(y=>y.wamemailaddress == profile.Account_Email) : null,
                    Account_ID = profile.Account_Id ?? string.Empty,
                    Account_IDObject = profile.Account_Id != null ?
                        new AccountRepository().Queryable().FirstOrDefault(y=>y.accountnumber.ToString() == profile.Account_Id) : null,
                    Account_Name = profile.Account_Name ?? string.Empty,
                    Account_Out_Target = profile.Account_Out_Target ?? string.Empty,
                    Account_Out_TargetObject  = profile.Account_Out_Target != null ? new AccountRepository().Queryable().FirstOrDefault(y=>y.accountnumber.ToString() == profile.Account_Out_Target): null,
                    Addr_City = profile.Addr_City ?? string.Empty,
                    Addr_Line1 = profile.Addr_Line1 ?? string.Empty,
                    Addr_Line2 = profile.Addr_Line2 ?? string.Empty,
                    Addr_Street = profile.Addr_Street ?? string.Empty,
                    Addr_Zip = profile.Addr_Zip ?? string.Empty,
                    Device_ID = profile.Device_Id ?? string.Empty,
                    Device_IDObject = profile.Device_Id != null ? new DeviceRepository().Queryable().FirstOrDefault(y=>y.cameraid.ToString() == profile.Device_Id) : null,
                    email = profile.email ?? string.Empty,
                    Info = profile.Info ?? string.Empty,
                    IsActive = profile.IsActive,
                    IsModified = profile.IsModified,
                    Out_Target_Name = profile.Out_Target_Name ?? string.Empty,
                    Vehicle_ID = profile.Vehicle_Id ?? string.Empty,
                    Vehicle_IDObject = profile.Vehicle_Id != null ? new VehicleRepository().Queryable().FirstOrDefault(y=>y.vehicleid.ToString() == profile.Vehicle_Id) : null,
                };
            }
            catch (Exception ex)
            {
                // The error goes to ExceptionLogger and also to the debug output, which is written
                // only in builds with DEBUG defined.
                ExceptionLogger.GenerateError(ex);

                Debug.WriteLine("ERROR [" + DateTime.Now + "] => " + GetType() + ": " + ex.Message + "\r\n");

                return null;
            }
        }
    }
}
