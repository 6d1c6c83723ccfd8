/*
 * Carries an alarm code with its account emails and alarm-code emails as one data object.
 */
using DevExpress.Web;
using DevExpress.XtraPrinting;
using QuariNex.XpoData.Elnenix;
using System.Collections.Generic;
using System.Web;

public class ChangeAlarmCodeEmailModel
{
    public string code { get; set; }
    public IEnumerable<AccountEmailModel> accountemails { get; set; }
    public IEnumerable<AlarmCodeEmailModel> alarmcodeemails { get; set; }
}
