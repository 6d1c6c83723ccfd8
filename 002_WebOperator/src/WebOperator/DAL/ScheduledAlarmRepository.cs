/*
 * Manages the link records between alarm codes and schedules in one unit of work: looking one up,
 * creating one for a schedule and alarm pair if absent, deleting all links of an alarm, and
 * expanding a link's schedule into dated events. Each method first calls Global.CheckPartition.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WebOperator.Common;
using QuariNex.XpoData.Elnenix;

namespace WebOperator.DAL
{
	public class ScheduledAlarmRepository
	{
		long id = 0;

		List<xpoScheduledAlarm> scheduledalarms { get; set; }

		UnitOfWork XpoSession { get; set; }

		public ScheduledAlarmRepository(UnitOfWork XpoSession)
		{
			this.XpoSession		 = XpoSession;
			this.scheduledalarms = new List<xpoScheduledAlarm>();
		}

		public xpoScheduledAlarm GetXpo(long id)
		{
			Global.CheckPartition();

			// Looks in the in-memory list first, then queries the session; the result is null when
			// neither holds the id.
			var m = scheduledalarms.Find(obj => obj.scheduledalarmid == id);
			if (m != null)
				return m;

			var query = new XPQuery<xpoScheduledAlarm>(XpoSession);

			var list = from g in query
					   where g.scheduledalarmid == id
					   select g;

			m = list.FirstOrDefault();

			return m;
		}

		public xpoScheduledAlarm Insert(xpoSchedule schedule, xpoAlarmCode alarm)
		{
			Global.CheckPartition();

			var query = new XPQuery<xpoScheduledAlarm>(XpoSession);

			var list = from g in query
					   where g.Schedule.scheduleid == schedule.scheduleid
					      && g.AlarmCode.alarmcodeid == alarm.alarmcodeid
					   select g;

			var s = list.FirstOrDefault();

			// An existing link for the same schedule and alarm pair is reused, so repeated calls
			// add no duplicates; a new link is created in the unit of work with no commit here.
			if(s == null)
				s = new xpoScheduledAlarm(XpoSession)
				{
					Schedule  = schedule,
					AlarmCode = alarm
				};

			return s;
		}

		public void Delete(xpoAlarmCode alarm)
		{
			Global.CheckPartition();

			var query = new XPQuery<xpoScheduledAlarm>(XpoSession);

			var list = from g in query
					   where g.AlarmCode.alarmcodeid == alarm.alarmcodeid
					   select g;

			// ToArray fetches every matching link before the first Delete call.
			var items = list.ToArray();

			foreach (var item in items)
				item.Delete();
		}

		public ScheduleModel GetScheduledAlarm(xpoAlarmCode alarm)
		{
			Global.CheckPartition();

			var query = new XPQuery<xpoScheduledAlarm>(XpoSession);

			var list = from c in query
					   where c.AlarmCode.alarmcodeid == alarm.alarmcodeid
					   select c;

			var s = list.FirstOrDefault();
			// An alarm with no scheduled alarm has no schedule.
			if (s == null)
				return null;

			var sm = new ScheduleModel(s.scheduledalarmid);

			var now = DateTime.Now;
			// Midnight today is the first day expanded, so days before today are never listed.
			var date = new DateTime(now.Year, now.Month, now.Day);

			while (true)
			{
				// Each timeslot recurs weekly: it yields an event on every day sharing its start's
				// weekday, at the same time of day, lasting duration seconds.
				var timeslots = s.Schedule.Timeslots.Where(t => t.start.DayOfWeek == date.DayOfWeek);

				var evs = timeslots.Select(t =>
				{
					var start = date.AddTicks(t.start.TimeOfDay.Ticks);

					var e = new ScheduleEvent(s.scheduledalarmid, t.timeslotid, s.Schedule.scheduleid, start, start.AddSeconds(t.duration), false);

					if (e.start == s.Schedule.startDate && e.end == s.Schedule.finishDate)
						e.allday = true;

					return e;
				});

				sm.events.AddRange(evs);

				date = date.AddDays(1);

				// Days from today up to and including the finish date's day are expanded; for
				// example, today Monday and finish Wednesday 10:00 gives Monday and Tuesday in the
				// loop, then Wednesday here before stopping.
				if (date >= s.Schedule.finishDate.Date)
				{
					var etimeslots = s.Schedule.Timeslots.Where(t => t.start.DayOfWeek == date.DayOfWeek);

					var eevs = etimeslots.Select(t =>
					{
						var start = date.AddTicks(t.start.TimeOfDay.Ticks);

						var e = new ScheduleEvent(s.scheduledalarmid, t.timeslotid, s.Schedule.scheduleid, start, start.AddSeconds(t.duration), false);

						if (e.start == s.Schedule.startDate && e.end == s.Schedule.finishDate)
							e.allday = true;

						return e;
					});

					sm.events.AddRange(eevs);

					break;
				}
			}

			return sm;
		}
	}
}
