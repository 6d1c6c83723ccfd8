/*
 * Exposes static scheduler configuration for MVC views: shared appointment and resource storages,
 * plus accessors for views, behavior, customization, view options and per-session settings. Every
 * factory method and options accessor here returns null, so callers get no configured object from
 * them.
 */
using System.Web;
using System.Web.UI.WebControls;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Localization;
using DevExpress.Web.ASPxScheduler;
using DevExpress.Web.Mvc;

public class SchedulerHelper {
	/// <summary>
	/// Static, so a single storage is shared by every request and session in the application
	/// domain.
	/// </summary>
	static MVCxAppointmentStorage appointmentStorage;
	static MVCxResourceStorage resourceStorage;
	public static MVCxAppointmentStorage DefaultAppointmentStorage {
		get {
			return appointmentStorage;
		}
	}
	static MVCxAppointmentStorage CreateDefaultAppointmentStorage() {
		return null;
	}
	public static MVCxResourceStorage DefaultResourceStorage {
		get {
			return resourceStorage;
		}
	}
	static MVCxResourceStorage CreateDefaultResourceStorage() {
		return null;
	}
	public static MVCxSchedulerViewRepository GetViews(SchedulerSettings s) {
		return null;
	}
    public static ASPxSchedulerOptionsBehavior OptionsBehavior
    {
		get {
			return null;
		}
	}
	public static SchedulerOptionsCustomization OptionsCustomization(string SessionID) {
		return null;
	}
    public static ASPxSchedulerOptionsView OptionsView
    {
        get { 
            return null;
        }
    }
	/// <summary>
	/// The SessionID argument is not used; the result is null for any value.
	/// </summary>
	public static SchedulerSettings SchedulerSettings(string SessionID) {
		return null;
	}
}
