using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UserDesigner;
using Reports.DevXUserDesigner;
using Reports.Views;
using Xunit;

namespace Reports.Tests
{
    [Collection("reports")]
    public class LayoutAndScheduleTests
    {
        [Fact]
        public void ANewLayoutIsStoredWithItsFileAndListed()
        {
            Ui.Run(() =>
            {
                var panel = new XtraLayoutPanel();
                Ui.Field<ComboBoxEdit>(panel, "cboLayout").Text = "Monthly";
                Ui.Call(panel, "btnNew_Click", null, EventArgs.Empty);

                using (var session = new Session())
                {
                    ReportLayout stored = session.FindObject<ReportLayout>(CriteriaOperator.Parse("Name = ?", "Monthly"));
                    Assert.NotNull(stored);
                    Assert.True(File.Exists(stored.FileName));
                    Assert.Contains("Monthly", File.ReadAllText(stored.FileName));
                }
                GridView grid = Ui.Field<GridView>(panel, "gvLayouts");
                Assert.Contains("Monthly", Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellValue(i, "Name")));

                // Edit opens the layout's file in a designer titled with the layout's name.
                Ui.Call(panel, "btnEdit_Click", null, EventArgs.Empty);
                Form designer = Application.OpenForms.Cast<Form>().Last();
                Assert.EndsWith(":" + Reports.Model.Rec.TheInternalSystem + " Monthly", designer.Text);
                Assert.Equal("Monthly", Ui.All(designer).OfType<XRDesignPanel>().Single().Report.Name);
                designer.Hide();
            });
        }

        [Fact]
        public void TheDesignersSaveCommandStoresTheLayoutInTheDatabase()
        {
            Ui.Run(() =>
            {
                XRDesignPanel panel = DevXPrintDesigner.frptDesigner.NewReport("", tReports.XLayout);
                panel.Report.Name = "Weekly";
                panel.Report.FilterString = "[Name] = 'North' And [Oid] > 3";
                panel.Report.Parameters.Add(new Parameter { Name = "currdate", Value = new DateTime(2026, 1, 2) });

                panel.ExecCommand(ReportCommand.SaveFile);

                using (var session = new Session())
                {
                    ReportLayout stored = new XPCollection<ReportLayout>(session).Single(l => l.Layout != null && l.Layout.Contains("Weekly"));
                    Assert.True(stored.IsActive);
                    Assert.Contains("[Name] = 'North', [Oid] &gt; 3", stored.Layout);
                }
                Assert.Equal(CommandVisibility.None, panel.GetCommandVisibility(ReportCommand.SaveFile));
                Assert.Null(panel.Report.Parameters["currdate"].Value);
                Assert.Equal(CriteriaOperator.Parse("[Name] = 'North' And [Oid] > 3").ToString(), panel.Report.FilterString);
            });
        }

        [Fact]
        public void OtherDesignerCommandsStoreNoLayout()
        {
            Ui.Run(() =>
            {
                XRDesignPanel panel = DevXPrintDesigner.frptDesigner.NewReport("", tReports.XLayout);
                panel.Report.Name = "Preview only";
                panel.ExecCommand(ReportCommand.ShowPreviewTab);
            });
            using (var session = new Session())
                Assert.DoesNotContain(new XPCollection<ReportLayout>(session), l => l.Layout != null && l.Layout.Contains("Preview only"));
        }

        [Fact]
        public void TheLayoutDialogReturnsTheLayoutOfTheSelectedRow()
        {
            using (var uow = new UnitOfWork())
            {
                new ReportLayout(uow) { Name = "First", Type = ReportType.SCHEDULES };
                new ReportLayout(uow) { Name = "Second", Type = ReportType.SCHEDULES };
                uow.CommitChanges();
            }
            Ui.Run(() =>
            {
                var dialog = new frmLayout(ReportType.SCHEDULES);
                GridView grid = Ui.Field<GridView>(dialog, "gvLayout");
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(i => (string)grid.GetRowCellValue(i, "Name") == "Second");
                Ui.Field<RepositoryItemButtonEdit>(dialog, "ribtnSelect").PerformClick(new EditorButton());
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("Second", dialog.vrLayout["Name"]);
            });
        }

        [Fact]
        public void AScheduleIsStoredUnderItsTypedNameListedAndDeletedByKey()
        {
            Ui.Run(() =>
            {
                var form = new frmReports();
                form.Show();
                Ui.Field<DevExpress.XtraBars.BarButtonItem>(form, "bbtnSchedules").PerformClick();
                XtraPanelSchedule panel = Ui.All(form).OfType<XtraPanelSchedule>().Single();
                ComboBoxEdit name = Ui.Field<ComboBoxEdit>(panel, "cboSchedule");
                // The name box is the control shown where it lies, not hidden behind the layout.
                Assert.Same(name, name.Parent.GetChildAtPoint(new System.Drawing.Point(name.Left + name.Width / 2, name.Top + name.Height / 2)));
                name.Text = "Weekly summary";
                Ui.Field<SimpleButton>(panel, "btnNew").PerformClick();

                ReportSchedule stored;
                using (var session = new Session())
                {
                    stored = new XPCollection<ReportSchedule>(session).Single();
                    Assert.Equal("Weekly summary", stored.Template.Name);
                    Assert.Equal("ops@example.org", stored.CustomEmail);
                    Assert.True(stored.SendSummary);
                    Assert.True(stored.SendToOwner);
                    Assert.False(stored.SendToAccount);
                    Assert.Contains("Event=\"ARM\"", stored.SendEvents);
                }
                GridView grid = Ui.Field<GridView>(panel, "gvSchedules");
                Assert.Equal(1, grid.RowCount);

                // Delete pressed in the grid's table switches the schedule off.
                grid.FocusedRowHandle = 0;
                var table = Ui.Field<DataGridView>(Ui.Field<DevExpress.XtraGrid.GridControl>(panel, "gcSchedules"), "table");
                Ui.Call(table, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Equal(0, grid.RowCount);
                using (var session = new Session())
                    Assert.False(session.GetObjectByKey<ReportSchedule>(stored.Oid).Active);
                form.Hide();
            }, form =>
            {
                if (!(form is frmSchedules)) return false;
                Ui.Field<CheckEdit>(form, "chkSendEmail").Checked = true;
                Ui.Field<TextEdit>(form, "txtEmail").Text = "ops@example.org";
                Ui.Field<CheckEdit>(form, "chkSendOwner").Checked = true;
                var tree = Ui.Field<DevExpress.XtraTreeList.TreeList>(form, "treeLstAlarmCode");
                tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().First(n => n.GetDisplayText(0) == "ARM").Checked = true;
                Ui.Field<SimpleButton>(form, "btnSave").PerformClick();
                return true;
            });
        }
    }
}
