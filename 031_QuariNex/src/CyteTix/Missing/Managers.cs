/*
 * The monitoring server's managers that ScheduledDetections names and no file holds: the entities
 * it looks up by their numbers, and its settings.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.Framework;
using QuariNex.XpoData.Elnenix;

namespace CyteTix.Managers
{
    /// <summary>
    /// Finds the account by its number and its partition, user and the alarm code by their keys.
    /// The partition and user are looked up in the account's own session and belong to it.
    /// </summary>
    public static class EntitiesManager
    {
        public static xpoAccount GetAccount(long accountNumber)
        {
            return XpoContext.GetGlobalDataWorkspace().FindObject<xpoAccount>(CriteriaOperator.Parse("accountnumber = ?", accountNumber));
        }

        public static xpoPartition GetPartition(xpoAccount account, long partitionId)
        {
            xpoPartition partition = account.Session.GetObjectByKey<xpoPartition>(partitionId);
            return partition != null && partition.Account == account ? partition : null;
        }

        public static xpoUser GetUser(xpoAccount account, int userId)
        {
            xpoUser user = account.Session.GetObjectByKey<xpoUser>((long)userId);
            return user != null && user.Partition != null && user.Partition.Account == account ? user : null;
        }

        public static xpoAlarmCode GetAlarmCode(long alarmCodeId)
        {
            return XpoContext.GetGlobalDataWorkspace().GetObjectByKey<xpoAlarmCode>(alarmCodeId);
        }
    }

    /// <summary>
    /// The settings of the scheduled detections; null until LoadConfigs reads them.
    /// </summary>
    public static class SettingsManager
    {
        public static Properties.Envs Configuration;

        public static void LoadConfigs()
        {
            Properties.Envs.Default.Reload();
            Configuration = Properties.Envs.Default;
        }
    }
}
