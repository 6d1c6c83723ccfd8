/*
 * Lists stored report layouts in a grid, creates new ones by name, and opens layout files in the
 * XtraReports end-user designer. The grid is bound to an XPO view that is reloaded through the
 * control's session after each change. The designer controller titles each designer window from
 * resource strings plus the layout name typed in the combo box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

namespace Reports
{
    public partial class XtraLayoutPanel: DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One controller is shared by every report opened from this panel, and btnEdit_Click opens
        /// files through it.
        /// </summary>
        DevExpress.XtraReports.UserDesigner.XRDesignMdiController mdiController = new XRDesignMdiController();
        
        // local variables for mapping to the fields in the datatable
        long _layoutid;
        string _filename;
        string _name;
        string _description;
        string _hash;
        long owner;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gcLayouts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLayouts;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gvBtnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gvBtnDelete;
        private DevExpress.XtraEditors.ComboBoxEdit cboLayout;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.Xpo.XPView xpvLayout;
        private DevExpress.Xpo.Session session;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colHash;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;

#region "Constructor"
        public XtraLayoutPanel():base()
        {
            InitializeComponent();
            RefreshGV();
        }
        
#endregion
#region "Event Handlers"
        
        /// <summary>
        /// Runs when a designer finishes loading and titles its hosting form. The combo text is
        /// read at that moment, so the title names whatever is typed there then.
        /// </summary>
        private void mdiController_DesignerLoaded(object sender, DevExpress.XtraReports.UserDesigner.DesignerLoadedEventArgs e)
        {
                e.DesignPanel.FindForm().Text =
                        Model.Rec.MaterialTransit + " " + Model.Rec.Report + " " + Model.Rec.Design + ":" + Model.Rec.TheInternalSystem + " " + this.cboLayout.Text;
        }

        private void mdiController_DesignerLoaded001(object sender, DesignerLoadedEventArgs e)
        {
        }

        /// <summary>
        /// The same combo text names both the saved Layout record and the layout built by
        /// Make_XRLayout. The record is saved before the grid refresh so the new row shows up in
        /// it.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            //save code to DB
            
            xpvLayout.Session = this.session;
            xpvLayout.Load();

            Model.Layout layout;
            layout = Model.Layout.CreateNewLayout(this.session, this.cboLayout.Text);
            layout.Save();
            Make_XRLayout(this.cboLayout.Text);
            RefreshGV();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Opens whatever path _filename holds at the moment of the click.
            mdiController.OpenReport(_filename);
        }
#endregion

#region "Methods/Functions"
        /// <summary>
        /// The view needs its session before Load, and rebinding the grid afterwards shows the
        /// reloaded records.
        /// </summary>
        public void RefreshGV()
        {
            this.xpvLayout.Session = this.session;
            this.xpvLayout.Load();

            this.gcLayouts.DataSource = this.xpvLayout;
        }
#endregion
    }
}
