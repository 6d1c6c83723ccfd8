/*
 * Moves scheduled detections through two timer-driven steps that share one JSON file under the
 * common application data folder. ExecuteSchedule runs first: it marks every detection whose
 * NextExecution has passed, adds their keys to the file without duplicates, and creates and starts
 * the clean-up timer. ExecuteAndClean then reads those keys back and builds an alarm event and a
 * notification for each one. After that it empties the file and stops its own timer until
 * ExecuteSchedule starts it again. StartProcessing must be called to start the chain, and both
 * handlers do nothing until the monitoring server reports itself initialized.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Timers;
using DevExpress.Xpo;
using Newtonsoft.Json;
using QuariNex.Framework;
using QuariNex.XpoData.Elnenix;
using CyteTix.Envs;
using CyteTix.Managers;
using CyteTix.Protocol;
// ReSharper disable StringLiteralTypo

namespace CyteTix
{
    /// <summary>
    /// Manage delayed detections and generate alarm with new user defined system detection values
    /// </summary>
    partial class ScheduledDetections : IDisposable
    {
        #region Fields

        /// <summary>
        /// Raises ExecuteSchedule. It is created lazily by StartProcessing, and ExecuteSchedule
        /// changes its interval on each tick.
        /// </summary>
        private Timer _processDetect;
        /// <summary>
        /// Raises ExecuteAndClean. It is only created by the first ExecuteSchedule tick, so it
        /// stays null until the processing timer has fired once.
        /// </summary>
        private Timer _cleanDetect;
        private static readonly string ScheduleFileDirectory = $@"{Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}\QuariNex\MCB";
        /// <summary>
        /// Single-line JSON holding the pending detection keys. ExecuteSchedule writes it and
        /// ExecuteAndClean reads and truncates it.
        /// </summary>
        private static readonly string ScheduleFilename = ScheduleFileDirectory + @"\schedule.json";

        #endregion

        #region Destructor

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Stops and releases both timers and sets them to null, so a second Dispose does nothing.
        /// When disposing is false nothing is touched, because the timers are managed objects.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;

            if (_processDetect != null)
            {
                _processDetect.Stop();
                _processDetect.Dispose();
                _processDetect = null;
            }

            if (_cleanDetect != null)
            {
                _cleanDetect.Stop();
                _cleanDetect.Dispose();
                _cleanDetect = null;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Timers start as null and are built on demand by StartProcessing and ExecuteSchedule.
        /// </summary>
        public ScheduledDetections()
        {
            _processDetect = null;
            _cleanDetect = null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handles clean-up timer ticks. It reads the first line of the schedule file, turns each
        /// listed key into an event through NewEvent and NotificationData, then truncates the file
        /// and stops this timer. An exception while handling one key, including a bad Guid, is
        /// logged and that key is skipped. Any other exception inside the try is only logged. In
        /// that case the file is not emptied and the timer keeps running, so the next tick reads
        /// the whole list again.
        /// </summary>
        private void ExecuteAndClean(object sender, ElapsedEventArgs e)
        {
            if(!App.MonitoringServer.Initialized) return;

            // FileMode.Open requires the file to exist. ExecuteSchedule creates it before this
            // timer can exist.
            using (FileStream fileStream = new FileStream(ScheduleFilename, FileMode.Open))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(fileStream))
                    {
                        // ExecuteSchedule writes the JSON without line breaks, so the first line
                        // holds the whole list.
                        string raw = sr.ReadLine();

                        if (!string.IsNullOrEmpty(raw))
                        {
                            ScheduleFileFormat schedule = JsonConvert.DeserializeObject<ScheduleFileFormat>(raw);

                            foreach (string item in schedule.ScheduledDetections)
                            {
                                App.Logger.Log($"Processing detection {item}");
                                try
                                {
                                // Each key gets its own unit of work, so the event and
                                // notification for one detection are handled apart from the
                                // others.
                                using (UnitOfWork worskspace = XpoContext.GetGlobalDataWorkspace())
                                {
                                    // Keys are stored as strings in the file and parsed back to
                                    // long here to match the database key.
                                    xpoScheduledAlarm s = worskspace.GetObjectByKey<xpoScheduledAlarm>(long.Parse(item));
                                    
                                    if (s != null)
                                    {
                                        xpoAccount account = EntitiesManager.GetAccount(s.Partition.Account.accountnumber);

                                        if (account != null)
                                        {
                                            xpoPartition partition = EntitiesManager.GetPartition(account, s.Partition.partitionid);
                                            xpoUser user = EntitiesManager.GetUser(account, Convert.ToInt32(s.User?.userid));
                                            xpoAlarmCode code = EntitiesManager.GetAlarmCode(s.AlarmCode.alarmcodeid);
                                            DateTime now = DateTime.Now;
                                            // The frame imitates a manually entered event. The timestamp
                                            // text joins the short date and the long time, for
                                            // example "03/05/2024 14:07:09" under a French
                                            // culture.
                                            ProtocolReceivedEventArgs eventArgs = new ProtocolReceivedEventArgs()
                                            {
                                                Datetime = now.ToShortDateString() + @" " + now.ToLongTimeString(),
                                                Timestamp = now,
                                                Frame = new ProtocolFrame(EventFormat.Manual),
                                            };

                                            eventArgs.Frame.Account = account.accountnumber;
                                            eventArgs.Frame.LogicalPartition = s.Partition.partitionid;
                                            eventArgs.Frame.InformationCode = code.code;
                                            eventArgs.Frame.LogicalUser = Convert.ToInt64(s.User?.userid);
                                            eventArgs.Frame.ReportedAlarmState = code.AlarmState;

                                            // Logs the event and publishes the frame for the
                                            // monitoring server (see NewEvent) before the
                                            // notification is generated from the manual frame.
                                            NewEvent(worskspace, EventGenerator(s, code, worskspace));
                                            App.Logger.Log($"Created user alarm event : account = {eventArgs.Frame.Account}, partition = {eventArgs.Frame.LogicalPartition}, " +
                                                           $"User = {eventArgs.Frame.LogicalUser}, Code = {eventArgs.Frame.InformationCode}");

                                            NotificationData.GenerateNotification(worskspace, eventArgs, partition);

                                        }
                                        else
                                        {
                                            App.Logger.Log($"Account {s.Partition.Account.accountnumber} was not found");
                                        }
                                    }
                                    else
                                    {
                                        App.Logger.Log($"Detection {item} was not found from database");
                                    }
                                }
                                }
                                catch (Exception ex)
                                {
                                    App.Logger.Log($"Failed to process detection {item}");
                                    App.Logger.Log(ex);
                                }
                            }

                            // Processing is complete, so the timer is stopped. It only restarts
                            // when ExecuteSchedule queues detections again.
                            _cleanDetect.Stop();
                            _cleanDetect.Enabled = false;

                            // Drops the reader's buffered text. SetLength(0) then cuts the file to
                            // empty, so the next ExecuteSchedule starts from a fresh list.
                            sr.DiscardBufferedData();
                            fileStream.SetLength(0);
                            fileStream.Flush();
                        }
                        else
                        {
                            // An empty file means there is nothing pending. The timer is stopped
                            // and the file is truncated anyway, so the state is the same as after
                            // a full run.
                            App.Logger.Info($"File {ScheduleFilename} is empty");
                            _cleanDetect.Stop();
                            _cleanDetect.Enabled = false;
                            fileStream.SetLength(0);
                            fileStream.Flush();
                        }
                    }
                }
                catch (Exception ex)
                {
                    App.Logger.Log($"Failed to read schedule file");
                    App.Logger.Log(ex);
                }
            }
        }

        /// <summary>
        /// Handles processing timer ticks. It reloads settings and retunes the timer interval. It
        /// then queues due detections into the schedule file and makes sure the clean-up timer is
        /// running.
        /// </summary>
        private void ExecuteSchedule(object sender, ElapsedEventArgs e)
        {
            if(!App.MonitoringServer.Initialized) return;

            Properties.Envs settings = SettingsManager.Configuration;
            // A null configuration skips the tick entirely. The file and the timers stay as they
            // are.
            if (settings == null) return;

            SettingsManager.LoadConfigs();

            // Takes the smaller of the configured and default intervals, with a floor of one
            // minute. For example, 15 and 10 give 10 minutes, which is 600000 ms. Both 0 and
            // negative values give 1 minute.
            double minutes = Math.Max(1, Math.Min(settings.ScheduleCheckInterval, settings.DefaultScheduleCheckInterval));
            _processDetect.Interval = TimeSpan.FromMinutes(minutes).TotalMilliseconds;

            // Creates an empty file the first time, so the ReadLine below returns null and a fresh
            // schedule is used. The folder is made when missing.
            Directory.CreateDirectory(ScheduleFileDirectory);
            using (FileStream fileStream = new FileStream(ScheduleFilename, File.Exists(ScheduleFilename) ? FileMode.Open : FileMode.Create))
            {
                StreamReader sr = new StreamReader(fileStream);
                try
                {
                    List<string> dueDetections = new List<string>();

                    using(UnitOfWork workspace = XpoContext.GetGlobalDataWorkspace())
                    {
                        XPQuery<xpoScheduledAlarm> detections = new XPQuery<xpoScheduledAlarm>(workspace);
                        
                        foreach (xpoScheduledAlarm item in detections)
                        {
                            // A detection with a null expected time compares as false and is
                            // skipped. Clearing it below therefore keeps a detection from being
                            // queued again until another expected time is set.
                            if (item.expectedtime <= DateTime.Now)
                            {
                                item.lastexpectedtime = item.expectedtime.Value;
                                item.expectedtime = null;
                                item.Save();
                                dueDetections.Add(workspace.GetKeyValue(item).ToString());
                            }
                        }

                        // Commits the cleared expected times before the file is written. If
                        // the file step then fails, these detections are already marked and will
                        // not be picked up again.
                        workspace.CommitChanges();
                    }

                    string raw = sr.ReadLine();

                    ScheduleFileFormat schedule;

                    if (string.IsNullOrEmpty(raw))
                    {
                        schedule = new ScheduleFileFormat();
                    }
                    else
                    {
                        schedule = JsonConvert.DeserializeObject<ScheduleFileFormat>(raw);
                        // JSON such as "null" deserializes to null. This falls back to an empty
                        // schedule so the merge below still works.
                        if (schedule == null)
                        {
                            schedule = new ScheduleFileFormat();
                        }
                    }

                    foreach (string detection in dueDetections)
                    {
                        // Keys left over from an earlier tick that ExecuteAndClean has not yet
                        // handled are kept, and a key already listed is not added twice.
                        if (!schedule.ScheduledDetections.Contains(detection)) schedule.ScheduledDetections.Add(detection);
                    }

                    string serialize = JsonConvert.SerializeObject(schedule);
                    // Truncating also moves the stream position back to zero, which was at the end
                    // after ReadLine. The writer therefore replaces the content instead of
                    // appending to it.
                    fileStream.SetLength(0);
                    // Disposing the writer flushes the JSON and also closes the underlying file
                    // stream.
                    using (StreamWriter sw = new StreamWriter(fileStream))
                    {
                        sw.Write(serialize);
                    }

                    if (_cleanDetect == null)
                    {
                        App.Logger.Info($"Clean-up timer created");
                        _cleanDetect = new Timer();
                        _cleanDetect.Elapsed += ExecuteAndClean;
                    }

                    // The clean-up interval copies the processing interval computed above, but
                    // only when the timer is being started. A timer that is already running keeps
                    // its current interval.
                    if (!_cleanDetect.Enabled)
                    {
                        App.Logger.Info($"Start clean-up interval");
                        _cleanDetect.Enabled = true;
                        _cleanDetect.Interval = TimeSpan.FromMinutes(minutes).TotalMilliseconds;
                        _cleanDetect.AutoReset = true;
                        _cleanDetect.Start();
                    }
                }
                catch (Exception ex)
                {
                    App.Logger.Log($"An error has occurred while executing task");
                    App.Logger.Log(ex);                    
                }
            }
        }

        /// <summary>
        /// Stores the event through a separate unit of work. It then builds a protocol frame of the
        /// form #account[#account|function|Nri partition/code/user]end\ and places it in all five
        /// slots of the monitoring server's DataEvent array.
        /// </summary>
        private void NewEvent(UnitOfWork workspace, xpoEvent newEvent)
        {
            using (UnitOfWork dataWorkspace = XpoContext.GetGlobalDataWorkspace())
            {
                xpoEvent entity = new xpoEvent(dataWorkspace);
                entity.LogEvent(newEvent);
            }

            if (SettingsManager.Configuration == null) SettingsManager.LoadConfigs();

            // Events whose code is in the Alarm state use the new-events function, and all other
            // states use the closed-events function. The rest of the frame is the same for both.
            string frameString = @"#" + newEvent.Account.accountnumber + "[" + @"#" + newEvent.Account.accountnumber + "|" +
                                 (newEvent.Code.AlarmState == AlarmState.Alarm ?
                                     ProtocolFunction.FunctionNewEvents + @"|" + "Nri" + newEvent.matchedpartition + @"/" + newEvent.Code.code + @"/" + newEvent.User?.userid :
                                     ProtocolFunction.FunctionClosedEvents + @"|" + "Nri" + newEvent.matchedpartition + @"/" + newEvent.Code.code + @"/" + newEvent.User?.userid)
                                + @"]" + ProtocolFunction.FunctionEndChar + @"\";

            // Resizing to five keeps any existing entries up to five and drops the rest. All five
            // are then overwritten with the same frame.
            Array.Resize(ref App.MonitoringServer.DataEvent, 5);
            App.MonitoringServer.DataEvent[0] = frameString;
            App.MonitoringServer.DataEvent[1] = frameString;
            App.MonitoringServer.DataEvent[2] = frameString;
            App.MonitoringServer.DataEvent[3] = frameString;
            App.MonitoringServer.DataEvent[4] = frameString;
        }

        /// <summary>
        /// Chooses the OnMyWay alarm code or the OnMyWay end code from the configuration, according
        /// to the scheduled code's alarm state. If that key finds no code, the scheduled alarm's
        /// own code is used.
        /// </summary>
        private xpoEvent EventGenerator(xpoScheduledAlarm alarm, UnitOfWork workspace)
        {
            xpoAlarmCode alarmCode = workspace.GetObjectByKey<xpoAlarmCode>(alarm.AlarmCode.AlarmState == AlarmState.Alarm ?
                SettingsManager.Configuration.OnMyWayCodeAlarm :
                SettingsManager.Configuration.OnMyWayCodeEnd);

            return new xpoEvent(workspace)
            {
                alarmtime = DateTime.Now,
                User = alarm.User,
                Code = alarmCode ?? alarm.AlarmCode,
                Partition = alarm.Partition,
                Account = alarm.Partition.Account,
            };
        }

        /// <summary>
        /// Builds the event with the given code in place of the scheduled one. A null code is
        /// logged and gives null, so the caller gets no event.
        /// </summary>
        private xpoEvent EventGenerator(xpoScheduledAlarm alarm, xpoAlarmCode alarmCode, UnitOfWork workspace)
        {
            if (alarmCode == null)
            {
                App.Logger.Log($"Specific alarm code provided is null.");
                return null;
            }

            xpoEvent kinescopeEvent = new xpoEvent(workspace)
            {
                alarmtime = DateTime.Now,
                User = alarm.User,
                Code = alarmCode,
                Partition = alarm.Partition,
                Account = alarm.Partition.Account,
            };

            return kinescopeEvent;
        }

        /// <summary>
        /// Chooses the code from the partition state. For an alarm, an armed partition gets the
        /// unscheduled-alarm code, and any other state is logged and gives null. For a non-alarm
        /// code, an armed partition gets the unscheduled-alarm code and any other state gets the
        /// OnMyWay end code. A null partition also gives null.
        /// </summary>
        private xpoEvent EventGenerator(xpoScheduledAlarm alarm, xpoPartition partition, UnitOfWork workspace)
        {
            if (partition == null)
            {
                App.Logger.Log($"Specific partition provided is null.");
                return null;
            }

            xpoAlarmCode code;
            if (alarm.AlarmCode.AlarmState == AlarmState.Alarm)
            {
                if (partition.armed)
                {
                    code = workspace
                        .GetObjectByKey<xpoAlarmCode>(
                            SettingsManager.Configuration
                                .UnscheduledAlarmCode);
                }
                else
                {
                    App.Logger.Log(
                        $"Not trigger alarm {alarm.AlarmCode.type} code {alarm.AlarmCode.code}: No armed partition found");
                    return null;
                }


                xpoEvent kinescopeEvent = new xpoEvent(workspace)
                {
                    alarmtime = DateTime.Now,
                    User = alarm.User,
                    Code = code,
                    Partition = alarm.Partition,
                    Account = alarm.Partition.Account,
                };

                return kinescopeEvent;
            }

            code = workspace.GetObjectByKey<xpoAlarmCode>(partition.armed ? SettingsManager.Configuration.UnscheduledAlarmCode : SettingsManager.Configuration.OnMyWayCodeEnd);

            return new xpoEvent(workspace)
            {
                alarmtime = DateTime.Now,
                User = alarm.User,
                Code = code,
                Partition = alarm.Partition,
                Account = alarm.Partition.Account,
            };
        }

        /// <summary>
        /// Uses the user's custom arming code for alarm-state codes and the custom disarming code
        /// for other states. If the key finds nothing, the scheduled alarm's own code is used.
        /// </summary>
        private xpoEvent EventGenerator(xpoScheduledAlarm alarm, xpoUser user, UnitOfWork workspace)
        {
            xpoAlarmCode alarmCode = workspace.GetObjectByKey<xpoAlarmCode>(alarm.AlarmCode.AlarmState == AlarmState.Alarm ?
                user.CustomArming : user.CustomDisarming);

            return new xpoEvent(workspace)
            {
                alarmtime = DateTime.Now,
                User = alarm.User,
                Code = alarmCode ?? alarm.AlarmCode,
                Partition = alarm.Partition,
                Account = alarm.Partition.Account,
            };

        }

        /// <summary>
        /// Starts the chain by creating the processing timer on first use and starting it when it
        /// is not enabled. Calling it while the timer is already running changes nothing.
        /// </summary>
        public void StartProcessing()
        {
            if (_processDetect == null)
            {
                App.Logger.Info($"Processing timer created");
                _processDetect = new Timer();
                _processDetect.Elapsed += ExecuteSchedule;
            }

            if (!_processDetect.Enabled)
            {
                App.Logger.Info($"Start processing interval");
                _processDetect.Enabled = true;
                // The first interval is clamped to between 1 and 60 minutes. For example, 90
                // becomes 60, which is 3600000 ms. Later ticks re-clamp it against the default
                // interval in ExecuteSchedule.
                _processDetect.Interval = TimeSpan.FromMinutes(Math.Max(1, Math.Min(SettingsManager.Configuration.ScheduleCheckInterval, 60))).TotalMilliseconds;
                _processDetect.AutoReset = true;
                _processDetect.Start();
            }
        }

        /// <summary>
        /// Disposes only the processing timer, so a running clean-up timer still empties the
        /// pending file. A later StartProcessing builds a new processing timer.
        /// </summary>
        public void StopProcessing()
        {
            if (_processDetect == null) return;

            App.Logger.Info($"Stop processing interval");
            _processDetect.Stop();
            _processDetect.Enabled = false;
            _processDetect.Dispose();
            _processDetect = null;
        }

        #endregion
    }
}
