// Stand-in for the DevExpress ASP.NET scheduler (DevExpress.XtraScheduler, DevExpress.Web.ASPxScheduler,
// the MVC scheduler storages), written for this project: the types the web operator site (002) names.
using System;

namespace DevExpress.XtraScheduler
{
	public abstract class TimeScale
	{
		protected abstract string DefaultDisplayName { get; }
		protected abstract string DefaultMenuCaption { get; }
		public string DisplayName { get { return DefaultDisplayName; } }
		public string MenuCaption { get { return DefaultMenuCaption; } }
	}

	public class TimeScaleFixedInterval : TimeScale
	{
		public TimeScaleFixedInterval() { }
		public TimeScaleFixedInterval(TimeSpan value) { Value = value; }
		public TimeSpan Value { get; set; }
		protected override string DefaultDisplayName { get { return Value.ToString(); } }
		protected override string DefaultMenuCaption { get { return Value.ToString(); } }
	}

	public class SchedulerOptionsCustomization { }
}

namespace DevExpress.XtraScheduler.Localization
{
	public class SchedulerLocalizer { }
}

namespace DevExpress.Web.ASPxScheduler
{
	public class ASPxSchedulerOptionsBehavior { }
	public class ASPxSchedulerOptionsView { }
}

namespace DevExpress.Web.Mvc
{
	public class MVCxAppointmentStorage { }
	public class MVCxResourceStorage { }
	public class MVCxSchedulerViewRepository { }
	public class SchedulerSettings { }
}
