/*
 * Computes, for each material path handled by the chosen operators in a date range, how long the
 * path was held, and appends the results as StatRow entries to the StatCriterias passed in. All
 * the work runs in the constructor. It loads the action view and filters and groups its records
 * into distinct paths. Then, for each path, it runs two SQL queries through the
 * form's session and sums time spans between the ordered event timestamps. The caller reads the
 * results from its own StatCriterias object, so they are there as soon as construction returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;

namespace Reports
{
    public partial class frmOperatorPossessionStatCreation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both bounds are inclusive in the record filter below, and only DateFrom and DateTo are
        /// taken from the DateTimeObject.
        /// </summary>
        DateTime dtFrom, dtTo;
        DevExpress.XtraCharts.ViewType _v;
        string[] _operators;
        tGraphXDistribution _distribution;
        StatCriterias _statCriterias;

        private System.ComponentModel.IContainer components;
        private DevExpress.Xpo.Session session;
        private DevExpress.Xpo.XPView xpvAction;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
#region "Constructor"
       public frmOperatorPossessionStatCreation(StatCriterias statCriterias, DateTimeObject dateTimeObject, tGraphXDistribution distribution, string[] operators, 
            DevExpress.XtraCharts.ViewType v)
        {
            _distribution = distribution;
            _operators = operators;
            _statCriterias = statCriterias;
            dtFrom = dateTimeObject.DateFrom;
            dtTo = dateTimeObject.DateTo;
            _v = v;
            // InitializeComponent creates the session and the view, so it must run before
            // xpvAction is given its session and loaded.
            InitializeComponent();
           
            xpvAction.Session = session;
            xpvAction.Load();
            this.BackColor = Model.Rec.ReportFormColour;
            this.Text = "Material Stat Generation";
            DateTime previousHour;
            string mysql;
            int numofrows;
            var DT1 = dtFrom;
            var DT = dtTo;
            System.TimeSpan interval;
            TimeSpan timeunit = TimeSpan.FromSeconds(0);
            // Keeps AppMaterialTransitEvent records created inside the range by a listed operator
            // whose StateID is 3 or 4, or 6 with PossessionMode 8. Grouping on the path alone
            // means each path appears once and is processed once below.
            var rows = this.xpvAction.Cast<DevExpress.Xpo.ViewRecord>().Where(e => ((dtFrom <= Convert.ToDateTime(e["CreateDateTime"]) &&
                                Convert.ToDateTime(e["CreateDateTime"]) <= dtTo) ||
                                (DT1 <= Convert.ToDateTime(e["CreateDateTime"]) && Convert.ToDateTime(e["CreateDateTime"]) <= DT)) &&
                                operators.Contains(Convert.ToString(e["CreateUser"])) &&
                                (Convert.ToString(e["StateID"]) == "3" || Convert.ToString(e["StateID"]) == "4" || (Convert.ToString(e["StateID"]) == "6" && Convert.ToInt32(e["PossessionMode"]) == 8)) && Convert.ToString(e["TypeID"]) == "AppMaterialTransitEvent"
                                ).GroupBy(e => Convert.ToString(e["ObjectPath"])).Select(g => new { Paths = g.Key, Operat = Convert.ToString(g.First()["StateID"]) }).ToList();
            // The cap is rows.Count times 2000, e.g. 3 rows give 6000. It is set after Load, so it
            // limits only later loads of the view.
            this.xpvAction.TopReturnedRecords = rows.Count * 2000;
            numofrows = rows.Count;
            String path;
            for (int j = 0; j < numofrows; ++j)
            {
                path = rows[j].Paths;
                // Any path found in a PauseAndResumeMaterialTransitOperation record is skipped
                // entirely and gets no StatRow.
                mysql = "SELECT CriteriaForActIsDone FROM ActionState WHERE (TypeID=\'PauseAndResumeMaterialTransitOperation\')";
                SelectStatementResult result = session.ExecuteQuery(mysql).ResultSet[0];
                SelectStatementResultRow row;
                row = result.Rows.
                    Where(r => Convert.ToString(r.Values[0]) == path).FirstOrDefault();
                if (row != null && Convert.ToString(row.Values[0]) == path)
                {
                    continue;
                }
                // Matches the path itself, or long strings holding the path followed by a dot or
                // by a closing string tag. Results come oldest first, which the index arithmetic
                // below relies on.
                mysql = "SELECT CriteriaForActIsDone, CreateDateTime FROM ActionState WHERE (TypeID=\'AppMaterialTransitEvent\' and CriteriaForActIsDone=@path)" 
                    + " or (ActionStateLongString_ActionState.LongString like @pathDot) or (ActionStateLongString_ActionState.LongString like @pathEnd) ORDER BY CreateDateTime ASC";
                result = session.ExecuteQuery(mysql, new string[] { "path", "pathDot", "pathEnd" },
                    new QueryParameterCollection(new OperandValue(path), new OperandValue(path + "."), new OperandValue(path + "</string>"))).ResultSet[0];
                // Keeps only rows whose first column contains the path, so long-string matches
                // whose first column lacks it are dropped.
                SelectStatementResultRow[] dr =
                    result.Rows.
                    Where(r => Convert.ToString(r.Values[0]) == path || Convert.ToString(r.Values[0]).Contains(path)).ToArray();
                // The running total restarts at zero for each path.
                timeunit = TimeSpan.FromSeconds(0);
                           
                // Walks from the newest event back. The inner loop runs at most once and adds
                // dr[k] minus dr[k-1], so every gap between consecutive events is summed. With
                // times t0<t1<t2 the path totals (t2−t1)+(t1−t0)=t2−t0. A path with a single
                // event instead adds the span from that event computed below.
                for (int k = dr.Length - 1; k >= 0 ; --k)
                {                    
                        DateTime start = Convert.ToDateTime(dr[k].Values[1]);
                        for (int h = k-1; h >= 0; --h)
                        {
                            DateTime end = Convert.ToDateTime(dr[h].Values[1]);
                            interval = start.Subtract(end);
                            timeunit = timeunit.Add(interval);
                            break;
                        }
                        if (dr.Length > 1)
                            continue;
                        start = Convert.ToDateTime(dr[k].Values[1]);
                        DateTime finish;
                        try
                        {
                            // Only a path with a single event reaches here with k+1 past the end.
                            // Any exception is caught and the span runs to the start of the
                            // current hour, e.g. one event at 09:10 read at 14:35 gives 4h50m.
                            finish = Convert.ToDateTime(dr[k+1].Values[1]);
                        }
                        catch
                        {
                            finish = DateTime.Now.Date.AddHours(DateTime.Now.Hour);
                        }
                        interval = finish.Subtract(start);

                        timeunit = timeunit.Add(interval);
                        
                }
                if (dr.Length > 0)
                {
                    previousHour = DateTime.Now.Date.AddHours(DateTime.Now.Hour);
                    // One StatRow is added per path, carrying its total and the current time
                    // cut down to the hour.
                    StatRow sr = new StatRow(path.ToString(), timeunit, previousHour);
                    _statCriterias.Rows.Add(sr);
                }
            }
        }
#endregion
#region "method/Functions"
       /// <summary>
       /// Closes the form; the StatRows were already added during construction.
       /// </summary>
       private void btnCancel_Click(object sender, EventArgs e)
       {
           this.Close();
       }
#endregion
    }
}
