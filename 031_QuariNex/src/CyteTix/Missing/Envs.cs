/*
 * The settings of the scheduled detections (the applicationSettings section
 * CyteTix.Properties.Envs of the host's config), and the alarm state of an alarm code that the
 * detections and the monitoring server's frames use.
 */
using System.Configuration;
using Types;
using QuariNex.XpoData.Elnenix;

namespace CyteTix.Properties
{
    public sealed class Envs : ApplicationSettingsBase
    {
        public static Envs Default { get; } = (Envs)Synchronized(new Envs());

        /// <summary>Minutes between two checks of the scheduled detections.</summary>
        [ApplicationScopedSetting, DefaultSettingValue("1")]
        public int ScheduleCheckInterval { get { return (int)this["ScheduleCheckInterval"]; } set { this["ScheduleCheckInterval"] = value; } }

        /// <summary>The longest interval in minutes between two checks.</summary>
        [ApplicationScopedSetting, DefaultSettingValue("10")]
        public int DefaultScheduleCheckInterval { get { return (int)this["DefaultScheduleCheckInterval"]; } set { this["DefaultScheduleCheckInterval"] = value; } }

        /// <summary>Key of the alarm code raised when an OnMyWay alarm starts.</summary>
        [ApplicationScopedSetting, DefaultSettingValue("0")]
        public long OnMyWayCodeAlarm { get { return (long)this["OnMyWayCodeAlarm"]; } set { this["OnMyWayCodeAlarm"] = value; } }

        /// <summary>Key of the alarm code raised when an OnMyWay alarm ends.</summary>
        [ApplicationScopedSetting, DefaultSettingValue("0")]
        public long OnMyWayCodeEnd { get { return (long)this["OnMyWayCodeEnd"]; } set { this["OnMyWayCodeEnd"] = value; } }

        /// <summary>Key of the alarm code raised for an alarm on an armed partition.</summary>
        [ApplicationScopedSetting, DefaultSettingValue("0")]
        public long UnscheduledAlarmCode { get { return (long)this["UnscheduledAlarmCode"]; } set { this["UnscheduledAlarmCode"] = value; } }
    }
}

namespace CyteTix.Envs
{
    public enum AlarmState
    {
        Normal,
        Alarm
    }

    public static class AlarmCodeState
    {
        /// <summary>
        /// Arming, disarming, test, guard round and access codes report a state; the other kinds
        /// (medical, panic and the default kind) are alarms.
        /// </summary>
        extension(xpoAlarmCode code)
        {
            public AlarmState AlarmState
            {
                get
                {
                    switch ((tAlarmCode)code.type)
                    {
                        case tAlarmCode.ARM:
                        case tAlarmCode.DISARM:
                        case tAlarmCode.PERIODICTEST:
                        case tAlarmCode.GUARDROUND:
                        case tAlarmCode.ACCESS:
                            return AlarmState.Normal;
                        default:
                            return AlarmState.Alarm;
                    }
                }
            }
        }
    }
}
