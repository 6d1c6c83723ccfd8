using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;

namespace Reports.Tests
{
    [Collection("reports")]
    public class TemplatePanelTests
    {
        [Fact]
        public void TheEventTemplateSavesItsFilterAndRestoresItWhenItsLayoutIsPicked()
        {
            using (var uow = new UnitOfWork())
            {
                new EventLayout(uow) { Name = "Night", LayoutID = "L7" };
                uow.CommitChanges();
            }
            Ui.Run(() =>
            {
                var first = new XtraTemplateEventData();
                Ui.Field<TextEdit>(first, "txtAccountNumber").Text = "1001";
                Ui.Field<CheckEdit>(first, "chkAllPartitions").Checked = true;
                Ui.Field<TextEdit>(first, "txtStreet").Text = "Main Street";
                Ui.Field<RadioGroup>(first, "rdoEvents").SelectedIndex = 1;
                Ui.Field<TextEdit>(first, "txtNotes").Text = "night shift";
                first.SaveSettings("L7");
                first.SaveSettings("L7");

                var second = new XtraTemplateEventData();
                Ui.Field<LookUpEdit>(second, "cmbIncoming").Text = "Night";
                Assert.Equal("1001", Ui.Field<TextEdit>(second, "txtAccountNumber").Text);
                Assert.True(Ui.Field<CheckEdit>(second, "chkAllPartitions").Checked);
                Assert.Equal("Main Street", Ui.Field<TextEdit>(second, "txtStreet").Text);
                Assert.Equal(1, Ui.Field<RadioGroup>(second, "rdoEvents").SelectedIndex);
                Assert.Equal("night shift", Ui.Field<TextEdit>(second, "txtNotes").Text);
            });
            using (var session = new Session())
                Assert.Single(session.GetObjects<LayoutDetail>(CriteriaOperator.Parse("LayoutID = 'L7'")));
        }

        [Fact]
        public void TheAccountTemplateSavesItsFilterAndRestoresItWhenItsLayoutIsPicked()
        {
            using (var uow = new UnitOfWork())
            {
                new AccountLayout(uow) { Name = "Offices", LayoutID = "A2" };
                new AccountLayout(uow) { Name = "Shops", LayoutID = "A3" };
                uow.CommitChanges();
            }
            Ui.Run(() =>
            {
                var first = new XtraTemplateAccountData();
                Ui.Field<TextEdit>(first, "txtPartitionNumber").Text = "2";
                Ui.Field<CheckEdit>(first, "chkPartitionStatus").Checked = true;
                Ui.Field<TextEdit>(first, "txtStartsWith").Text = "12";
                first.SaveSettings("A3");

                // The panel starts on the first layout (Offices); picking Shops restores its filter.
                var second = new XtraTemplateAccountData();
                Assert.Equal("Offices", Ui.Field<LookUpEdit>(second, "cmbAccountInfo").Text);
                Ui.Field<LookUpEdit>(second, "cmbAccountInfo").Text = "Shops";
                Assert.Equal("2", Ui.Field<TextEdit>(second, "txtPartitionNumber").Text);
                Assert.True(Ui.Field<CheckEdit>(second, "chkPartitionStatus").Checked);
                Assert.False(Ui.Field<CheckEdit>(second, "chkUsers").Checked);
                Assert.Equal("12", Ui.Field<TextEdit>(second, "txtStartsWith").Text);
            });
        }
    }
}
