/*
 * Exposes a static Edited flag that only this class can set and that all sessions share; neither
 * ResetEdited nor CheckEdited changes it.
 */
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraScheduler;

public class SessionHelper {
	public static bool Edited { get; private set; }
	public static void ResetEdited() {
	}
	public static void CheckEdited(ICollection changes) {
	}
}
