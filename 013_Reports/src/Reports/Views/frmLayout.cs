/*
 * Dialog that lists the report layouts of one report type in a grid and returns the chosen one
 * through vrLayout. The constructor loads the layouts into a collection for the grid and into a
 * parallel view used for lookup, both filtered on the type. Clicking a row's button maps the
 * focused row's id to a view record and closes the dialog with OK. ShowCustomDialog shows the form
 * modally and converts the result.
 */
using System;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using Reports.Model;

namespace Reports.Views
{
    public partial class frmLayout : DevExpress.XtraEditors.XtraForm
    {
        # region Declarations
        private DialogOption option;
        public ViewRecord vrLayout;
        # endregion

        # region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gcLayout;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLayout;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSelection;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnSelect;
        private DevExpress.Xpo.XPView xpvLayout;
        private DevExpress.Xpo.Session session;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteTextLimit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rimeNotes;
        # endregion

        # region Ctor
        public frmLayout(ReportType type)
        {
            InitializeComponent();

            // Obtain the report layouts of the given type
            XpoHelper.Open(DataLayer.DataStore);
            XPCollection xpcLayouts = new XPCollection(DataLayer.UnitOfWork,
                typeof(ReportLayout), DevExpress.Data.Filtering.CriteriaOperator.Parse("Type"));

            // This replaces the criteria given to the constructor, so only the type filter
            // applies.
            xpcLayouts.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(@"Type = ?", type);

            // A second view with the same filter supplies vrLayout, which is the first matching
            // record, or null when none exist, until a row is selected.
            xpvLayout = new XPView(DataLayer.UnitOfWork, typeof(ReportLayout));
            // The view exposes Oid, Name, Description, Timestamp and FileName, unsorted; row
            // selection matches records on the Oid column.
            xpvLayout.Properties.AddRange(new ViewProperty[]
            {
                new ViewProperty("Oid", SortDirection.None, @"Oid", false, true),
                new ViewProperty("Name", SortDirection.None, @"Name", false, true),
                new ViewProperty("Description", SortDirection.None, @"Description", false, true),
                new ViewProperty("Timestamp", SortDirection.None, @"Timestamp", false, true),
                new ViewProperty("FileName", SortDirection.None, @"FileName", false, true)
            });

            xpvLayout.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(@"Type = ?", type);
            this.vrLayout = xpvLayout.Count > 0 ? xpvLayout[0] : null;

            gcLayout.DataSource = xpcLayouts;
            // The select button editor is attached to the selection column in code.
            this.colSelection.ColumnEdit = ribtnSelect;
        }
        #endregion

        # region Methods
        public DialogOption ShowCustomDialog()
        {
            DialogResult result = this.ShowDialog();

            // Any result other than OK or Cancel leaves option as it was. The method then returns
            // the value from an earlier showing, or the enum default on first use.
            if (result == DialogResult.OK)
                option = DialogOption.OK;
            else if (result == DialogResult.Cancel)
                option = DialogOption.Cancel;

            return option;
        }

        /// <summary>
        /// The row button in the grid takes the focused row's layout and accepts the dialog, which
        /// closes it with OK.
        /// </summary>
        private void ribtnSelect_ButtonClick(object c, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The focused row's ID cell is compared with each record's Oid by object equality; if
            // none matches, vrLayout keeps its earlier value.
            object key = gvLayout.GetFocusedRowCellValue(colID);
            foreach (ViewRecord record in xpvLayout)
            {
                if (Equals(record["Oid"], key))
                {
                    vrLayout = record;
                    break;
                }
            }

            option = DialogOption.OK;
            // Setting DialogResult on the modal form closes it. Since option was just set to OK,
            // the result here is always OK.
            DialogResult = option == DialogOption.OK ? DialogResult.OK : DialogResult.Cancel;
        }

        #endregion

        # region Protected Members
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
