/*
 * Reads tables of a source PostgreSQL database into DataTables, and drops, creates, checks and
 * restores the Elnenix database on the same server. DBConnect must run first. It stores the
 * server, port and password in static fields and opens conn on the source and conn2 on the
 * server's postgres database. DBDisconnect releases both. The Get methods that query hand a fixed
 * SELECT to Fill, which hides XPO-deleted rows where a GCRecord column exists and returns a row
 * count, 0 for a missing table, or -1 after a logged failure. Database commands go through Execute
 * on conn2, and RestoreElnenix runs pg_restore as a child process.
 */
using System;
using System.Data;
using Npgsql;
using STImporter;
using Schedule;
using QuariNex.XpoData.Configurations;
using DevExpress.Xpo.DB;
using QuariNex.XpoData.Elnenix;
using System.Collections;
using System.Diagnostics;
using QuariNex;

namespace STImporter
{
    /// <summary>
    /// Every member is static, so the whole process shares one connection pair, and a second
    /// DBConnect replaces it.
    /// </summary>
    public class EventsManager
    {
        #region Private Methods

        /// <summary>
        /// These values have no explicit numbers, so they count from 0 (DEFAULT) to 10 (TEMPLATE)
        /// in declaration order; reordering them changes their integer values.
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

        public enum tRecurrence
        {
            SECONDS,
            MONTHLY
        }

        /// <summary>
        /// Connection to the source database named in DBConnect; Fill reads through it.
        /// </summary>
        private static NpgsqlConnection conn;
        /// <summary>
        /// Connection to the server's postgres database, used for catalog lookups and for DROP and
        /// CREATE DATABASE.
        /// </summary>
        private static NpgsqlConnection conn2;
        public static String tempPath = null;

        /// <summary>
        /// Rows read per page of events.
        /// </summary>
        public const Int32 PAGE = 1000;
        /// <summary>
        /// Set by DBConnect, and kept even when DBConnect fails. Before the first DBConnect,
        /// serverPort is null, so ServerConnection's Int32.Parse throws ArgumentNullException.
        /// </summary>
        private static string server;
        private static string serverPort;
        private static string password;

        /// <summary>
        /// The suite's database: the name in its settings file, else elnenix.
        /// </summary>
        public static string ElnenixName
        {
            get { return String.IsNullOrEmpty(ElnenixSettings.DbName) ? "elnenix" : ElnenixSettings.DbName; }
        }

        /// <summary>
        /// The login used for every connection here and in the XPO string: the settings value, else
        /// postgres.
        /// </summary>
        public static string DbUser
        {
            get { return String.IsNullOrEmpty(ElnenixSettings.DbUser) ? "postgres" : ElnenixSettings.DbUser; }
        }

        private static string ServerConnection(string database)
        {
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder();
            builder.Host = server;
            builder.Port = Int32.Parse(serverPort);
            builder.Username = DbUser;
            builder.Password = password;
            builder.Database = database;
            return builder.ConnectionString;
        }

        /// <summary>
        /// The Elnenix database, as the XPO connection string of ConnectionHelper.
        /// </summary>
        public static string ElnenixConnectionString()
        {
            return ConnectionHelper.ConnectionString.Replace("localhost", server).Replace("dbport", serverPort)
                .Replace("dbuser", DbUser).Replace("dbpassword", password).Replace("dbname", ElnenixName);
        }

        /// <summary>
        /// Looks the name up in the pg_database catalog through conn2, so it works whether or not
        /// the database exists. The match is exact and case-sensitive.
        /// </summary>
        private static bool DatabaseExists(string name)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT count(*) FROM pg_database WHERE datname = @name", conn2))
            {
                cmd.Parameters.AddWithValue("name", name);
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Runs a statement on conn2 and reports success instead of throwing; on failure the SQL
        /// and the error message go to the log.
        /// </summary>
        private static bool Execute(string sql)
        {
            try
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn2))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                LogFile.WriteEntry(sql + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads a query on the source into table and returns its row count; a table the source
        /// does not hold reads as empty, any other failure is logged and returns -1. Where the table
        /// has XPO's GCRecord column, a WITH of the table's name gives the query only the rows
        /// not deleted (GCRecord null).
        /// </summary>
        private static Int32 Fill(string sql, out DataTable table, params NpgsqlParameter[] parameters)
        {
            // Created before the try so the out value is set on every path. The 42P01 branch
            // returns this empty table; the general catch replaces it with null.
            table = new DataTable();
            try
            {
                // Takes the fourth space-separated word as the table name, so each query must
                // begin "SELECT * FROM name ". For SELECT * FROM cities ORDER BY cityid, the words
                // are SELECT, *, FROM, cities.
                string name = sql.Split(' ')[3];
                // Runs on conn, the source. A table that does not exist simply gives count 0 here,
                // not an error.
                using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT count(*) FROM information_schema.columns WHERE table_name = @name AND column_name = 'GCRecord'", conn))
                {
                    cmd.Parameters.AddWithValue("name", name);
                    // A WITH of the same name hides the real table from the rest of the query,
                    // while inside the CTE the name still means the real table. For example,
                    // cities becomes WITH cities AS (SELECT * FROM cities WHERE "GCRecord" IS
                    // NULL) SELECT * FROM cities ORDER BY cityid.
                    if (Convert.ToInt64(cmd.ExecuteScalar()) > 0)
                        sql = "WITH " + name + " AS (SELECT * FROM " + name + " WHERE \"GCRecord\" IS NULL) " + sql;
                }
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
                {
                    // With no parameters, params passes an empty array and AddRange adds nothing.
                    cmd.Parameters.AddRange(parameters);
                    using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
                        adapter.Fill(table);
                }
                return table.Rows.Count;
            }
            catch (PostgresException ex) when (ex.SqlState == "42P01")
            {
                return 0;
            }
            catch (Exception ex)
            {
                // The logged SQL includes any WITH prefix added above. The -1 and null table let
                // callers tell a failure apart from an empty table.
                LogFile.WriteEntry(sql + ": " + ex.Message);
                table = null;
                return -1;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Retrieves the cities
        /// </summary>
        /// <param name="cities"></param>
        /// <returns></returns>
        public static Int32 GetCities(out DataTable cities)
        {
            // Like the other Fill-based readers below, this returns Fill's row count, 0 for a
            // table the source lacks, or -1 with a null table.
            return Fill("SELECT * FROM cities ORDER BY cityid", out cities);
        }
        /// <summary>
        /// Retrieves the city phone numbers
        /// </summary>
        /// <param name="cityphone"></param>
        /// <returns></returns>
        public static Int32 GetCityPhoneNumbers(out DataTable cityphone)
        {
            return Fill("SELECT * FROM city_phonenumbers ORDER BY phonenumberid", out cityphone);
        }

        public static Int32 GetInstaller(out DataTable installer)
        {
            return Fill("SELECT * FROM installers ORDER BY installerid", out installer);
        }

        public static Int32 GetCommentTemplate(out DataTable commentTemplate)
        {
            commentTemplate = null;
            return 0;
        }

        public static Int32 GetOperator(out DataTable _operator)
        {
            return Fill("SELECT * FROM operators ORDER BY operatornumber", out _operator);
        }
        public static Int32 GetAccountDisable(out DataTable _accountDisable)
        {
            _accountDisable = null;
            return 0;
        }
        /// <summary>
        /// Retrieves the accounts; account 0 only when importAccountZero is set
        /// </summary>
        public static Int32 GetAccount(out DataTable _account, bool importAccountZero)
        {
            // Npgsql sends importAccountZero as a boolean. True lets every row through; false
            // drops only account 0. For example, accounts 0, 5 and 9 give 5 and 9 unless the flag
            // is set.
            return Fill("SELECT * FROM accounts WHERE accountnumber <> 0 OR @zero ORDER BY accountnumber", out _account, new NpgsqlParameter("zero", importAccountZero));
        }
        public static Int32 GetOpenCloseSchedule(out DataTable openCloseSchedule)
        {
            openCloseSchedule = null;
            return 0;
        }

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
            return Fill("SELECT * FROM partitions ORDER BY partitionid", out _partition);
        }

        public static Int32 GetPartitionInstaller(out DataTable _partitionInstaller)
        {
            return Fill("SELECT * FROM partition_installations ORDER BY partitioninstallationid", out _partitionInstaller);
        }


        public static Int32 GetCamera(out DataTable camera)
        {
            camera = null;
            return 0;
        }

        public static Int32 GetAccountEmail(out DataTable _accountEmail)
        {
            return Fill("SELECT * FROM account_emails ORDER BY accountemailid", out _accountEmail);
        }

        public static Int32 GetPartitionPhone(out DataTable _partitionPhone)
        {
            return Fill("SELECT * FROM partition_phonenumbers ORDER BY phonenumberid", out _partitionPhone);
        }

        public static Int32 GetGroup(out DataTable _group)
        {
            return Fill("SELECT * FROM groups ORDER BY groupid", out _group);
        }

        public static Int32 GetAccountGroup(out DataTable accountGroup)
        {
            return Fill("SELECT * FROM account_groups ORDER BY accountgroupid", out accountGroup);
        }

        public static Int32 GetPartitionAttachment(out DataTable PartitionAttachment)
        {
            PartitionAttachment = null;
            return 0;
        }
        public static Int32 GetPriority(out DataTable priority)
        {
            return Fill("SELECT * FROM priorities ORDER BY prioritynumber", out priority);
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
            return Fill("SELECT * FROM sms_gateway ORDER BY smsgatewayid", out smsGate);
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
            return Fill("SELECT * FROM alarmcodes ORDER BY alarmcodeid", out alarmCode);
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
            return Fill("SELECT * FROM users ORDER BY userid", out User);
        }
        /// <summary>
        /// Retrieves the user phone numbers
        /// </summary>
        /// <param name="userPhoneNumber"></param>
        /// <returns></returns>
        public static Int32 GetUserPhoneNumber(out DataTable userPhoneNumber)
        {
            return Fill("SELECT * FROM user_phonenumbers ORDER BY phonenumberid", out userPhoneNumber);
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

        public static DateTime GetLastEventTime()
        {
            return new DateTime();
        }

        public static DataTable GetMaxMinEventid(string rangeDT)
        {
            return null;
        }



        /// <summary>
        /// Retrieves one page of events from offset on; a paging loop stops when a page comes back
        /// empty.
        /// </summary>
        public static Int32 GetEvent(out DataTable _event, Int32 offset)
        {
            // PAGE goes into the SQL text as 1000, while offset is a bound parameter. Ordering by
            // eventid fixes page boundaries between calls, so offset 2000 returns the 2001st to
            // 3000th events. A failure gives -1 and a null table, not an empty page.
            return Fill("SELECT * FROM events ORDER BY eventid LIMIT " + PAGE + " OFFSET @offset", out _event, new NpgsqlParameter("offset", offset));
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
        /// True when the Elnenix database does not exist yet or holds no accounts.
        /// </summary>
        public static bool isNewDB()
        {
            // Checked through conn2 first, because opening a connection to a database that does
            // not exist fails.
            if (!DatabaseExists(ElnenixName))
                return true;
            // Uses its own connection because conn points at the source database; the using block
            // closes it.
            using (NpgsqlConnection elnenix = new NpgsqlConnection(ServerConnection(ElnenixName)))
            {
                elnenix.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT to_regclass('accounts') IS NULL OR NOT EXISTS (SELECT 1 FROM accounts)", elnenix))
                    return (bool)cmd.ExecuteScalar();
            }
        }

        public static bool Elnenix2Exists()
        {
            // Looks for the Elnenix name with 2 appended, which is elnenix2 under the default
            // name.
            return DatabaseExists(ElnenixName + "2");
        }
        public static bool IsEmail(String email)
        {
            try
            {
                return !String.IsNullOrEmpty(email) && new System.Net.Mail.MailAddress(email).Address == email;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens conn on the source database and conn2 on the server's postgres database (for the
        /// drop, create and restore steps); false, with the reason logged, when either fails.
        /// </summary>
        public static bool DBConnect(string IP, string port, string pass, string database)
        {
            // Disposes any earlier pair first, so calling DBConnect again replaces the connections
            // instead of leaving them open.
            DBDisconnect();
            // Assigned before the try, so these values stay set even when opening fails.
            server = IP;
            serverPort = port;
            password = pass;
            try
            {
                conn = new NpgsqlConnection(ServerConnection(database));
                conn.Open();
                // The postgres database exists by default, and it lets conn2 drop and create
                // Elnenix, which PostgreSQL will not drop over a connection to Elnenix itself.
                conn2 = new NpgsqlConnection(ServerConnection("postgres"));
                conn2.Open();
                return true;
            }
            catch (Exception ex)
            {
                LogFile.WriteEntry("Connection failed: " + ex.Message);
                // If conn opened but conn2 failed, this disposes conn too, so both fields end as
                // null.
                DBDisconnect();
                return false;
            }
        }

        /// <summary>
        /// Drops the Elnenix database and creates it again, empty.
        /// </summary>
        public static bool DropDB()
        {
            // && skips CREATE when the drop failed, so creation runs only once the old database is
            // gone.
            return DropElnenix() && CreateElnenix();
        }

        public static bool DropElnenix()
        {
            // Idle pooled connections of an earlier import would keep the database in use.
            NpgsqlConnection.ClearAllPools();
            // IF EXISTS makes an absent database count as success. The name is unquoted, so
            // PostgreSQL folds it to lower case.
            return Execute("DROP DATABASE IF EXISTS " + ElnenixName);
        }

        public static bool CreateElnenix()
        {
            // Logs and returns false when a database of that name already exists.
            return Execute("CREATE DATABASE " + ElnenixName);
        }

        public static bool DropElnenix2()
        {
            return Execute("DROP DATABASE IF EXISTS " + ElnenixName + "2");
        }

        /// <summary>
        /// Runs pg_restore (path) with the arguments given, the password passed in its environment.
        /// </summary>
        public static bool RestoreElnenix(string path, string commandArguments, string password)
        {
            try
            {
                // commandArguments are passed unchanged. The password parameter here hides the
                // static field of the same name.
                ProcessStartInfo info = new ProcessStartInfo(path, commandArguments);
                // Redirecting stderr and setting EnvironmentVariables both require UseShellExecute
                // to be false.
                info.UseShellExecute = false;
                info.RedirectStandardError = true;
                // pg_restore reads PGPASSWORD through libpq, which keeps the password off the
                // command line.
                info.EnvironmentVariables["PGPASSWORD"] = password;
                using (Process restore = Process.Start(info))
                {
                    // Reading stderr to the end before WaitForExit keeps the child from blocking
                    // on a full pipe.
                    string errors = restore.StandardError.ReadToEnd();
                    restore.WaitForExit();
                    // Anything on stderr is logged, warnings included, but only the exit code
                    // decides the result.
                    if (errors.Length > 0)
                        LogFile.WriteEntry(errors);
                    return restore.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                // Reached when the process cannot start, for example when the path is wrong.
                LogFile.WriteEntry("Restore failed: " + ex.Message);
                return false;
            }
        }

        public static void DBDisconnect()
        {
            // The null checks allow a call when nothing is open, as in DBConnect's first call.
            // Nulling the fields afterwards makes a repeated call do nothing.
            if (conn != null)
                conn.Dispose();
            if (conn2 != null)
                conn2.Dispose();
            conn = null;
            conn2 = null;
        }

        public static bool isAccountPartitionAvailable(string account, string partition)
        {
            return true;
        }

        #endregion
    } // EventsManager
} // STImporter
