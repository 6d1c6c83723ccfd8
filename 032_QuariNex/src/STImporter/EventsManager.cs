using System;
using System.Data;
using Npgsql;
using STImporter;
using Schedule;
using QuariNex.XpoData.Configurations;
using DevExpress.Xpo.DB;
using QuariNex.XpoData.Elnenix;
using System.Collections;

namespace STImporter
{
    public class EventsManager
    {
        #region Private Methods

        /// <summary>
        /// Members take implicit values DEFAULT=0 through TEMPLATE=10. Inserting or reordering a
        /// member shifts the integer of every member after it.
        /// </summary>
        public enum tSchedule
        {
            DEFAULT,
            REGULAR,
            OVERRIDE,
            GUARDROUND,
            AUTOTEST,
            OPENCLOSE,
            SYNCHRONIZED,
            LOCAL,
            GLOBAL,
            DISABLE,
            TEMPLATE
        }

        /// <summary>
        /// Implicit values run from BEFOREGUARDROUND=0 to NONE=7, so NONE is the highest value
        /// rather than zero.
        /// </summary>
        private enum tDelay
        {
            BEFOREGUARDROUND,
            AFTERGUARDROUND,
            BEFOREOPEN,
            AFTEROPEN,
            BEFORECLOSE,
            AFTERCLOSE,
            AUTOTESTDELAY,
            NONE
        }

        /// <summary>
        /// SECONDS=0 and MONTHLY=1, so a default-initialised tRecurrence reads as SECONDS.
        /// </summary>
        public enum tRecurrence
        {
            SECONDS,
            MONTHLY
        }

        /// <summary>
        /// Static connections shared by every method of the class, so concurrent calls would use
        /// the same connection objects.
        /// </summary>
        private static NpgsqlConnection conn;
        private static NpgsqlConnection conn2;
        /// <summary>
        /// Stays null until something assigns it, so code that builds paths from it must check for
        /// null first.
        /// </summary>
        public static String tempPath = null;

        #endregion

        #region Public Methods
        /// <summary>
        /// Retrieves the cities
        /// </summary>
        /// <param name="cities"></param>
        /// <returns></returns>
        public static Int32 GetCities(out DataTable cities)
        {
            cities = null;
            return 0;
        }
        /// <summary>
        /// Retrieves the city phone numbers
        /// </summary>
        /// <param name="cityphone"></param>
        /// <returns></returns>
        public static Int32 GetCityPhoneNumbers(out DataTable cityphone)
        {
            cityphone = null;
            return 0;
        }

        public static Int32 GetInstaller(out DataTable installer)
        {
            installer = null;
            return 0;
        }

        public static Int32 GetCommentTemplate(out DataTable commentTemplate)
        {
            commentTemplate = null;
            return 0;
        }

        public static Int32 GetOperator(out DataTable _operator)
        {
            _operator = null;
            return 0;
        }
        public static Int32 GetAccountDisable(out DataTable _accountDisable)
        {
            _accountDisable = null;
            return 0;
        }
        /// <summary>
        /// Like the other table getters, this yields a null table and 0 whatever importAccountZero
        /// is.
        /// </summary>
        public static Int32 GetAccount(out DataTable _account, bool importAccountZero)
        {
            _account = null;
            return 0;
        }
        public static Int32 GetOpenCloseSchedule(out DataTable openCloseSchedule)
        {
            openCloseSchedule = null;
            return 0;
        }

        /// <summary>
        /// Returns null rather than an empty list, so a foreach over the result throws
        /// NullReferenceException.
        /// </summary>
        public static ArrayList GetSynchronizedAutoGuardSchedule()
        {
            return null;
        }

        public static Int32 GetAutoGuardSchedule(out DataTable autoGuardSchedule)
        {
            autoGuardSchedule = null;
            return 0;
        }

        public static Int32 GetPartitionDisable(out DataTable _partitionDisable)
        {
            _partitionDisable = null;
            return 0;
        }

        public static Int32 GetPartition(out DataTable _partition)
        {
            _partition = null;
            return 0;
        }

        public static Int32 GetPartitionInstaller(out DataTable _partitionInstaller)
        {
            _partitionInstaller = null;
            return 0;
        }


        public static Int32 GetCamera(out DataTable camera)
        {
            camera = null;
            return 0;
        }

        public static Int32 GetAccountEmail(out DataTable _accountEmail)
        {
            _accountEmail = null;
            return 0;
        }

        public static Int32 GetPartitionPhone(out DataTable _partitionPhone)
        {
            _partitionPhone = null;
            return 0;
        }

        public static Int32 GetGroup(out DataTable _group)
        {
            _group = null;
            return 0;
        }

        public static Int32 GetAccountGroup(out DataTable accountGroup)
        {
            accountGroup = null;
            return 0;
        }

        public static Int32 GetPartitionAttachment(out DataTable PartitionAttachment)
        {
            PartitionAttachment = null;
            return 0;
        }
        public static Int32 GetPriority(out DataTable priority)
        {
            priority = null;
            return 0;
        }
        public static Int32 GetTemplate(out DataTable template)
        {
            template = null;
            return 0;
        }
        public static Int32 GetFilter(out DataTable filter)
        {
            filter = null;
            return 0;
        }
        public static Int32 GetSmsGate(out DataTable smsGate)
        {
            smsGate = null;
            return 0;
        }
        public static Int32 GetSmsAlarm(out DataTable smsAlarm)
        {
            smsAlarm = null;
            return 0;
        }
        public static Int32 GetBlockNote(out DataTable blockNote)
        {
            blockNote = null;
            return 0;
        }
        public static Int32 GetAlarmCodeDisable(out DataTable alarmCodeDisable)
        {
            alarmCodeDisable = null;
            return 0;
        }
        public static Int32 GetAlarmCode(out DataTable alarmCode)
        {
            alarmCode = null;
            return 0;
        }
        public static Int32 GetAlarmCodeEmail(out DataTable alarmCodeEmail)
        {
            alarmCodeEmail = null;
            return 0;
        }
        /// <summary>
        /// Retrieves the users
        /// </summary>
        /// <param name="User"></param>
        /// <returns></returns>
        public static Int32 GetUser(out DataTable User)
        {
            User = null;
            return 0;
        }
        /// <summary>
        /// Retrieves the user phone numbers
        /// </summary>
        /// <param name="userPhoneNumber"></param>
        /// <returns></returns>
        public static Int32 GetUserPhoneNumber(out DataTable userPhoneNumber)
        {
            userPhoneNumber = null;
            return 0;
        }
        /// <summary>
        /// Retrieves the actions
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>

        public static Int32 GetAction(out DataTable action, Int32 offset)
        {
            action = null;
            return 0;
        }

        /// <summary>
        /// Returns DateTime.MinValue, so any event time compares as later than it.
        /// </summary>
        public static DateTime GetLastEventTime()
        {
            return new DateTime();
        }

        /// <summary>
        /// Returns null for any rangeDT, so reading its Rows needs a null check.
        /// </summary>
        public static DataTable GetMaxMinEventid(string rangeDT)
        {
            return null;
        }



        /// <summary>
        /// Yields a null table and 0 for every offset, so a paging loop that stops on 0 ends at
        /// once.
        /// </summary>
        public static Int32 GetEvent(out DataTable _event, Int32 offset)
        {
            _event = null;
            return 0;
        }


        /// <summary>
        /// Retrieves the event comments
        /// </summary>
        /// <param name="eventComment"></param>
        /// <returns></returns>
        public static Int32 GetEventComment(out DataTable eventComment, Int32 offset)
        {
            eventComment = null;
            return 0;
        }
        /// <summary>
        /// Retrieves the timeslot First part (Month, Day, DayOfWeek) to save the DB server CPU time.
        /// </summary>
        /// <param name="timeslot"></param>
        /// <returns></returns>
        public static Int32 GetTimeslotPart1(out DataTable timeslot)
        {
            timeslot = null;
            return 0;
        }
        public static Int32 GetTimeslotPart2(out DataTable timeslot)
        {
            timeslot = null;
            return 0;
        }
        public static Int32 GetScheduledAlarm(out DataTable scheduledAlarm)
        {
            scheduledAlarm = null;
            return 0;
        }



        /// <summary>
        /// Always true, so a branch taken on false is never reached.
        /// </summary>
        public static bool isNewDB()
        {
            return true;
        }

        public static bool Elnenix2Exists()
        {
            return true;
        }
        /// <summary>
        /// Returns true for any string, including null and empty.
        /// </summary>
        public static bool IsEmail(String email)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any IP, port, password and database without opening conn or conn2.
        /// </summary>
        public static bool DBConnect(string IP, string port, string pass, string database)
        {
            return true;
        }

        /// <summary>
        /// Each drop and create method returns true without touching a database, so true is no
        /// proof the step ran.
        /// </summary>
        public static bool DropDB()
        {
            return true;
        }

        public static bool DropElnenix()
        {
            return true;
        }

        public static bool CreateElnenix()
        {
            return true;
        }

        public static bool DropElnenix2()
        {
            return true;
        }

        /// <summary>
        /// Returns true whatever path, arguments and password are passed.
        /// </summary>
        public static bool RestoreElnenix(string path, string commandArguments, string password)
        {
            return true;
        }

        public static void DBDisconnect()
        {
        }

        /// <summary>
        /// Returns true for any account and partition pair, including null or empty strings.
        /// </summary>
        public static bool isAccountPartitionAvailable(string account, string partition)
        {
            return true;
        }

        #endregion
    } // EventsManager
} // STImporter
