/*
 * The notification of a scheduled detection's event and the schedule file's content, which
 * ScheduledDetections names and no file holds.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using CyteTix.Protocol;
using QuariNex.XpoData.Elnenix;

namespace CyteTix
{
    public static class NotificationData
    {
        /// <summary>
        /// Stores a notification of the event for the partition, in its own unit of work on the
        /// same data layer, so what else the given unit of work holds is not saved with it.
        /// </summary>
        public static void GenerateNotification(UnitOfWork workspace, ProtocolReceivedEventArgs eventArgs, xpoPartition partition)
        {
            using (UnitOfWork notificationWorkspace = new UnitOfWork(workspace.DataLayer))
            {
                new xpoNotification(notificationWorkspace)
                {
                    message = $"{eventArgs.Datetime} account {eventArgs.Frame.Account} partition {eventArgs.Frame.LogicalPartition} " +
                              $"code {eventArgs.Frame.InformationCode} user {eventArgs.Frame.LogicalUser}",
                    destinationid = partition.partitionid,
                    notificationtime = eventArgs.Timestamp,
                }.Save();
                notificationWorkspace.CommitChanges();
            }
        }
    }

    /// <summary>
    /// The schedule file: the keys of the detections waiting to be processed.
    /// </summary>
    public class ScheduleFileFormat
    {
        public List<string> ScheduledDetections { get; set; } = new List<string>();
    }
}
