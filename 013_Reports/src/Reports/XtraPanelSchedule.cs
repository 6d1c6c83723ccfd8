/*
 * Shows report schedules in a grid and lets the user create or delete them. The grid reads an XPO
 * view that is reloaded through the control's session after each change. Deletion flags the
 * schedule object and saves it rather than removing a row directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;


namespace Reports
{
    public partial class XtraPanelSchedule : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.ComboBoxEdit cboSchedule;
        private DevExpress.XtraGrid.GridControl gcSchedules;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSchedules;
        private DevExpress.Xpo.Session session;
        private DevExpress.Xpo.XPView xpvSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colscheduleid;
        private DevExpress.XtraGrid.Columns.GridColumn colscheduletype;
        private DevExpress.XtraGrid.Columns.GridColumn colreporttemplateid;
        private DevExpress.XtraGrid.Columns.GridColumn coltemplatetype;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription;
        private DevExpress.XtraGrid.Columns.GridColumn coledit;
        private DevExpress.XtraGrid.Columns.GridColumn coldelete;
        private DevExpress.XtraGrid.Columns.GridColumn colowner;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gvBtnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gvBtnDelete;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

#region "Constructor"
        public XtraPanelSchedule()
        {
            InitializeComponent();

            // A WinForms control has a single parent, so adding the combo box here moves it out of
            // whatever container held it before.
            this.Controls.Add(cboSchedule);
            this.btnNew.Click += new EventHandler(btnNew_Click);
            gvBtnDelete.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(gvBtnDelete_ButtonPressed);
            // Loading at the end of construction means schedules are listed as soon as the panel
            // is created.
            RefreshGV();
        }
#endregion

#region "Event Handlers"
        private void RefreshGV()
        {
            // refresh the datagridview so that scheduling changes are displayed.
            this.xpvSchedule.Session = this.session;
            this.xpvSchedule.Load();
            this.gcSchedules.DataSource = this.xpvSchedule;
        }

        /// <summary>
        /// Repaints the panel when the ribbon page changes.
        /// </summary>
        private void Ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Creation is handled entirely by ProcessNewRowCreateRequest.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            ProcessNewRowCreateRequest();
        }

        private void gvBtnDelete_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // ButtonPressed fires for any button of this repository item, so only the one
            // captioned "Delete" acts.
            if (e.Button.Caption == "Delete")
            {
                // The schedule id comes from the focused row's coledit cell. It is converted to a
                // long, then back to a string for the identity lookup.
                long _scheduleid = Convert.ToInt64(gvSchedules.GetFocusedRowCellValue(this.coledit));
                Model.PResortTemplateSchedule.PostalAddressResortTemplateSchedule postalAddressResortTemplateSchedule =
                    Model.PResortTemplateSchedule.PostalAddressResortTemplateSchedule.GetObjectFromIdentity(_scheduleid.ToString(), this.session);
                // The object is flagged and saved, not removed, and RefreshGV then reloads the
                // view so the grid reflects the change.
                postalAddressResortTemplateSchedule.MarkedForDeletion = true;
                this.session.Save(postalAddressResortTemplateSchedule);

                RefreshGV();
            }
        }
#endregion
    }
}
