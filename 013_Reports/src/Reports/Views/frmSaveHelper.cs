/*
 * Modal dialog for typing a name and a description; the second constructor prefills both boxes.
 * The Save and Cancel buttons set option and DialogResult, and setting DialogResult closes the
 * form. ShowCustomDialog then converts the closing result into a DialogOption for the caller.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;


namespace Reports.Views
{
    public partial class frmSaveHelper : DevExpress.XtraEditors.XtraForm
    {
        # region Declarations
        private DialogOption option;
        public string name;
        public string description;
        # endregion

        # region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        # endregion

        # region Ctor

        public frmSaveHelper()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The given values only fill the text boxes; the public name and description fields are
        /// not set here.
        /// </summary>
        public frmSaveHelper(string name, string description)
        {
            InitializeComponent();
            this.txtName.Text = name;
            this.txtDescription.Text = description;
        }
        #endregion

        # region Methods
        public DialogOption ShowCustomDialog()
        {
            DialogResult result = this.ShowDialog();

            // Any other result returns option unchanged.
            if (result == DialogResult.OK)
                option = DialogOption.OK;
            else if (result == DialogResult.Cancel)
                option = DialogOption.Cancel;

            return option;
        }

        private void btnSave_Click(object c, EventArgs e)
        {
            option = DialogOption.OK;
            // OK maps to OK, so this button always closes the dialog with OK.
            DialogResult = option == DialogOption.OK ? DialogResult.OK : DialogResult.Cancel;
        }

        private void btnCancel_Click(object c, EventArgs e)
        {
            option = DialogOption.Cancel;
            // Likewise, this button always closes the dialog with Cancel.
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
