using System;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.DTO
{
    /// <summary>
    /// A mission as the mobile app receives it: the members of xpoGuardMission, and those of
    /// xpoGuardAlarmMission for an alarm mission.
    /// </summary>
    public class MissionDTO
    {
        public long missionid;
        public byte missiontype;
        public byte status;
        public long guardid;
        public DateTime starttime;
        public DateTime endtime;
        public string operatornotes;
        public string guardlist;
        public byte priority;
        public long eventid;
        public string contactlist;

        public MissionDTO(xpoGuardMission mission) {
            missionid = mission.missionid;
            missiontype = mission.missiontype;
            status = mission.status;
            guardid = mission.Guard == null ? 0 : mission.Guard.userid;
            starttime = mission.starttime;
            endtime = mission.endtime;
            operatornotes = mission.operatornotes;
            guardlist = mission.guardlist;
            priority = mission.priority;
            xpoGuardAlarmMission alarmMission = mission as xpoGuardAlarmMission;
            if (alarmMission != null) {
                eventid = alarmMission.eventid;
                contactlist = alarmMission.contactlist;
            }
        }
    }
}
