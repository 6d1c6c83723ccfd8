using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using QuariNex.XpoData.Elnenix;
using Reports.DevXUserDesigner;
using Reports.Views;
using Xunit;

namespace Reports.Tests
{
    [Collection("reports")]
    public class ReportsWindowTests
    {
        private static Control Shown()
        {
            return DevXPrintDesigner.frptDesigner.ActiveDesignPanel;
        }

        [Fact]
        public void TheRibbonButtonsSwitchBetweenThePanels()
        {
            Ui.Run(() =>
            {
                var form = new frmReports();
                form.Show();
                Ui.Field<BarButtonItem>(form, "bbtnLayout").PerformClick();
                Assert.Single(Ui.All(Shown()).OfType<XtraLayoutPanel>());
                Assert.False(Ui.Field<BarButtonItem>(form, "bbtnLayout").Enabled);

                Ui.Field<BarButtonItem>(form, "bbtnSchedules").PerformClick();
                Assert.Single(Ui.All(Shown()).OfType<XtraPanelSchedule>());
                Assert.True(Ui.Field<BarButtonItem>(form, "bbtnLayout").Enabled);

                Ui.Field<BarButtonItem>(form, "bbtnTemplates").PerformClick();
                Assert.Single(Ui.All(Shown()).OfType<XtraTemplateEventData>());
                Assert.Single(Ui.All(Shown()).OfType<XtraTemplateAccountData>());

                Ui.Field<BarButtonItem>(form, "bbtnOperatorStats").PerformClick();
                Assert.Single(Ui.All(Shown()).OfType<XtraOperatorStats>());

                Ui.Field<BarButtonItem>(form, "bbtnGenerateReport").PerformClick();
                Assert.Same(form, DevXPrintDesigner.rptFilterDc.FindForm());
                Assert.True(Ui.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "ribbon").Pages[1].Visible);

                // Closing the window ends the application once.
                form.Close();
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void TheEventFilterStartsOnTheLastDay()
        {
            Ui.Run(() =>
            {
                var settings = new ReportSettings();
                new XtraReportEventFilterPanel().GetSettings(settings);
                Assert.Equal(settings.DateTo.AddDays(-1), settings.DateFrom);
            });
        }

        [Fact]
        public void TheReportsSelectTheAccountsAndEventsOfTheFilter()
        {
            DateTime now = DateTime.Now;
            using (var uow = new UnitOfWork())
            {
                var a1 = new xpoAccount(uow) { accountnumber = 1001, accountname = "North" };
                var a2 = new xpoAccount(uow) { accountnumber = 1002, accountname = "South" };
                new xpoPartition(uow) { Account = a1, partitionname = "Hall" };
                new xpoPartition(uow) { Account = a1, partitionname = "Shop" };
                new xpoPartition(uow) { Account = a2, partitionname = "Yard" };
                new xpoEvent(uow) { type = (byte)tEventType.MANUAL, receptiontime = now.AddHours(-2), matchedaccount = "1001", description = "in range" };
                new xpoEvent(uow) { type = (byte)tEventType.MANUAL, receptiontime = now.AddHours(-30), matchedaccount = "1001", description = "too old" };
                new xpoEvent(uow) { type = (byte)tEventType.RECEIVER, receptiontime = now.AddHours(-1), matchedaccount = "1001", description = "not manual" };
                new xpoEvent(uow) { type = (byte)tEventType.MANUAL, receptiontime = now.AddHours(-1), matchedaccount = "1002", description = "other account" };
                uow.CommitChanges();
            }

            Ui.Run(() =>
            {
                var form = new frmReports();
                form.Show();
                Ui.Field<BarButtonItem>(form, "bbtnGenerateReport").PerformClick();
                ReportFilterControl filter = DevXPrintDesigner.rptFilterDc;

                // Partition status of account 1001
                filter.ReportKind.SelectedIndex = 0;
                Ui.Field<TextEdit>(filter.AccountFilter, "txtAccountNumber").Text = "1001";
                filter.BtnView.PerformClick();
                IList rows = ((rptPartitionStatus)filter.Report).GetRows();
                Assert.Equal(new[] { "Hall", "Shop" }, rows.Cast<xpoPartition>().Select(p => p.partitionname).OrderBy(n => n));

                // An account number that is not a number selects none
                Ui.Field<TextEdit>(filter.AccountFilter, "txtAccountNumber").Text = "x1001";
                filter.BtnView.PerformClick();
                Assert.Empty(filter.Report.GetRows());

                // All accounts
                Ui.Field<CheckEdit>(filter.AccountFilter, "chkAllAccounts").Checked = true;
                filter.BtnView.PerformClick();
                Assert.Equal(3, filter.Report.GetRows().Count);

                // Manual events of account 1001 in the last day
                filter.ReportKind.SelectedIndex = 1;
                XtraReportEventFilterPanel events = filter.EventFilter;
                Ui.Field<TextEdit>(events, "txtAccountNumber").Text = "1001";
                Ui.Field<DateEdit>(events, "dateFrom").DateTime = now.AddDays(-1).Date;
                Ui.Field<TimeEdit>(events, "timeFrom").DateTime = now;
                Ui.Field<DateEdit>(events, "dateTo").DateTime = now.Date;
                Ui.Field<TimeEdit>(events, "timeTo").DateTime = now.AddMinutes(1);
                filter.BtnView.PerformClick();
                Assert.IsType<rptManual>(filter.Report);
                Assert.Equal(new[] { "in range" }, filter.Report.GetRows().Cast<ViewRecord>().Select(r => (string)r["Description"]));
                form.Hide();
            });
        }
    }
}
