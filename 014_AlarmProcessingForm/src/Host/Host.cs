// The pieces of the operator program (the host of these windows) that the alarm windows call:
// its globals, the database lock, the alarm functions, the new-event notice, the receiver's alarm
// list, the backup and the main form's objects. The host program itself is not part of the code
// base; these are written from the windows' calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using QuariNex.XpoData.Elnenix;
using Types;

namespace QuariNex
{
    public delegate void EventsAdded();

    /// <summary>The logged-in operator's workstation and rights.</summary>
    public static class Globals
    {
        public static bool isCreator;
        public static string currentIp = (Array.Find(System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName()), a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !System.Net.IPAddress.IsLoopback(a)) ?? System.Net.IPAddress.Loopback).ToString();
        public static long operatorNumber;
    }

    public static class DBConnector
    {
        public static readonly object slock = new object();
    }

    /// <summary>Raises OnNewEvent when the events table holds a newer event (polled every two seconds).</summary>
    public static class EventManager
    {
        public static event EventsAdded OnNewEvent;
        private static System.Windows.Forms.Timer timer;
        private static long lastEventId = -1;

        public static void Start()
        {
            if (timer != null) return;
            timer = new System.Windows.Forms.Timer { Interval = 2000 };
            timer.Tick += (sender, e) => CheckNewEvents();
            timer.Start();
        }

        public static void CheckNewEvents()
        {
            long last;
            using (Session session = new Session())
                last = Convert.ToInt64(session.ExecuteScalar("SELECT COALESCE(MAX(eventid), 0) FROM events") ?? 0L);
            bool added = lastEventId >= 0 && last > lastEventId;
            lastEventId = last;
            if (added) RaiseNewEvent();
        }

        public static void RaiseNewEvent()
        {
            EventsAdded handler = OnNewEvent;
            if (handler != null) handler();
        }
    }

    public static class OCFunction
    {
        /// <summary>
        /// Stores a manual alarm of the account and partition (an events row) with the given code
        /// and zone (-1: none), matched to the account, and tells the windows a new event is there.
        /// </summary>
        public static long CreateAlarm(string source, string receiverline, int account, string partition, string code, int zone)
        {
            long eventid;
            using (UnitOfWork uow = new UnitOfWork())
            {
                xpoEvent ev = new xpoEvent(uow)
                {
                    alarmtime = DateTime.Now,
                    receptiontime = DateTime.Now,
                    availabletime = DateTime.Now,
                    source = source,
                    receiverline = receiverline,
                    originalaccount = account.ToString(),
                    originalpartition = partition,
                    originalcode = code,
                    matchedaccount = account.ToString(),
                    matchedpartition = partition,
                    zone = zone < 0 ? null : zone.ToString(),
                    type = (byte)tEvent.MANUAL,
                    status = (byte)tEventStatus.AVAILABLE
                };
                xpoPartition part = uow.GetObjectByKey<xpoPartition>(Convert.ToInt64(partition));
                if (part != null)
                {
                    ev.partitionname = part.partitionname;
                    ev.address = part.address;
                    ev.postalcode = part.postalcode;
                    if (part.Account != null)
                    {
                        ev.accountname = part.Account.accountname;
                        ev.accountfirstname = part.Account.firstname;
                        ev.accountlastname = part.Account.lastname;
                    }
                    xpoAlarmCode alarmCode = uow.FindObject<xpoAlarmCode>(CriteriaOperator.Parse("Partition = ? AND code = ?", part, code));
                    if (alarmCode != null)
                    {
                        ev.alarmcodeid = alarmCode.alarmcodeid;
                        ev.description = alarmCode.description;
                        ev.alarmcodetype = alarmCode.type;
                        if (alarmCode.Priority != null) ev.prioritynumber = alarmCode.Priority.prioritynumber;
                    }
                }
                ev.Save();
                uow.CommitChanges();
                eventid = ev.eventid;
            }
            EventManager.RaiseNewEvent();
            return eventid;
        }

        /// <summary>The available alarm nobody has taken, the most urgent priority first, then the oldest.</summary>
        public static long FindMostUrgentAlarmID()
        {
            using (Session session = new Session())
            {
                XPCollection<xpoEvent> events = new XPCollection<xpoEvent>(session,
                    CriteriaOperator.Parse("status = ? AND taken = ? AND processedtime IS NULL", (byte)tEventStatus.AVAILABLE, false),
                    new SortProperty("prioritynumber", SortingDirection.Ascending),
                    new SortProperty("receptiontime", SortingDirection.Ascending)) { TopReturnedObjects = 1 };
                return events.Count == 0 ? 0 : events[0].eventid;
            }
        }
    }

    public class AlarmObject
    {
        public int Alarm_ID;
        public long Account_Number;
        public string Partition_Number;
    }

    public static class AlarmReceiver
    {
        public static readonly List<AlarmObject> AlarmList = new List<AlarmObject>();
    }

    public class AlarmWindow
    {
        public bool isAlarmBlinking;
    }

    public static class frmAlarmReceiver
    {
        public static readonly AlarmWindow[] alarmWindows = { new AlarmWindow(), new AlarmWindow(), new AlarmWindow(), new AlarmWindow(), new AlarmWindow(), new AlarmWindow() };
    }

    /// <summary>Copies the database with pg_dump into the common data folder.</summary>
    public static class BackupRestore
    {
        public static void performEasyBackup()
        {
            string file = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ElnenixBackup.dump");
            ProcessStartInfo start = new ProcessStartInfo("pg_dump", string.Format("-h {0} -p {1} -U {2} -F c -f \"{3}\" {4}",
                ElnenixSettings.DbLocation, ElnenixSettings.DbPort, ElnenixSettings.DbUser, file, ElnenixSettings.DbName)) { UseShellExecute = false };
            using (Process process = Process.Start(start)) process.WaitForExit();
        }
    }

    /// <summary>The host's main form: how many dialogs are open and the alarm ordering timer.</summary>
    public class AppForm
    {
        public int DialogOpened;
        public System.Windows.Forms.Timer AlarmOrdering = new System.Windows.Forms.Timer();
    }

    public class DBObjects
    {
        public static readonly DBObjects Instance = new DBObjects();
        public AppForm appForm = new AppForm();
    }
}
