/*
 * Shows an alarm snapshot image above read-only account, partition and code fields. The
 * four-argument constructor loads the image file only if it exists; otherwise the designer's
 * placeholder image stays. SetPicture lets a caller replace the image later. On close, every open
 * manual alarm form is shown again, and the application form's alarm ordering restarts when no
 * dialog is counted as open.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuariNex;

namespace AlarmProcessingForm
{
    public class frmPictureViewer : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private TextEdit txtCode;
        private TextEdit txtPartition;
        private TextEdit txtAccount;
        private DevExpress.XtraLayout.LayoutControlItem lblAccount;
        private DevExpress.XtraLayout.LayoutControlItem lblPartition;
        private DevExpress.XtraLayout.LayoutControlItem lblCode;

        #endregion

        #region Constructors and Destructors

        public frmPictureViewer(string imagePath, string account, string partition, string code)
        {

            InitializeComponent();

            // Load picture in picture box
            if (File.Exists(imagePath))
            {
                // Get uploaded or downloaded image into picture box
                using (Image sourceImage = Image.FromFile(imagePath))
                {
                    // Image.FromFile keeps the file locked until the image is disposed. Copying
                    // into a new Bitmap lets the using block release the file while the copy stays
                    // on screen.
                    Bitmap picturebitmap = new Bitmap(sourceImage);
                    pictureEdit.Image = (Bitmap)picturebitmap;
                }
            }

            txtAccount.Text = account;
            txtPartition.Text = partition;
            txtCode.Text = code;

        }

        public frmPictureViewer()
        {

            InitializeComponent();

        }
        #endregion


        public void SetPicture(Image pic)
        {
            pictureEdit.Image = pic;
        }

        private void frmPictureViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ToList takes a snapshot, so showing forms doesn't change the collection being
            // enumerated.
            foreach (frmManualAlarm frm in Application.OpenForms.OfType<frmManualAlarm>().ToList())
            {
                // Checked once per manual alarm form; if none is open, the ordering isn't
                // restarted and nothing is shown.
                if (DBObjects.Instance.appForm.DialogOpened == 0)
                    DBObjects.Instance.appForm.AlarmOrdering.Start();
                //Opening ManualAlarm form
                frm.Show();
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);

        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtAccount = new DevExpress.XtraEditors.TextEdit();
            txtPartition = new DevExpress.XtraEditors.TextEdit();
            txtCode = new DevExpress.XtraEditors.TextEdit();
            pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            lblAccount = new DevExpress.XtraLayout.LayoutControlItem();
            lblPartition = new DevExpress.XtraLayout.LayoutControlItem();
            lblCode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAccount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPartition.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblPartition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCode).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txtAccount);
            layoutControl1.Controls.Add(txtPartition);
            layoutControl1.Controls.Add(txtCode);
            layoutControl1.Controls.Add(pictureEdit);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(381, 492);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtAccount
            // 
            txtAccount.Location = new System.Drawing.Point(59, 431);
            txtAccount.Name = "txtAccount";
            txtAccount.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            txtAccount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            txtAccount.Properties.Appearance.Options.UseBackColor = true;
            txtAccount.Properties.Appearance.Options.UseForeColor = true;
            txtAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtAccount.Properties.ReadOnly = true;
            txtAccount.Size = new System.Drawing.Size(235, 13);
            txtAccount.StyleController = layoutControl1;
            txtAccount.TabIndex = 10;
            // 
            // txtPartition
            // 
            txtPartition.Location = new System.Drawing.Point(67, 458);
            txtPartition.Name = "txtPartition";
            txtPartition.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            txtPartition.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            txtPartition.Properties.Appearance.Options.UseBackColor = true;
            txtPartition.Properties.Appearance.Options.UseForeColor = true;
            txtPartition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtPartition.Properties.ReadOnly = true;
            txtPartition.Size = new System.Drawing.Size(227, 13);
            txtPartition.StyleController = layoutControl1;
            txtPartition.TabIndex = 10;
            // 
            // txtCode
            // 
            txtCode.Location = new System.Drawing.Point(50, 404);
            txtCode.Name = "txtCode";
            txtCode.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            txtCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            txtCode.Properties.Appearance.Options.UseBackColor = true;
            txtCode.Properties.Appearance.Options.UseForeColor = true;
            txtCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtCode.Properties.ReadOnly = true;
            txtCode.Size = new System.Drawing.Size(244, 13);
            txtCode.StyleController = layoutControl1;
            txtCode.TabIndex = 8;
            // 
            // pictureEdit
            // 
            pictureEdit.EditValue = global::AlarmProcessingForm.Properties.Resources.pointer_grey;
            pictureEdit.Location = new System.Drawing.Point(12, 30);
            pictureEdit.Name = "pictureEdit";
            pictureEdit.Properties.AllowFocused = false;
            pictureEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            pictureEdit.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopCenter;
            pictureEdit.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            pictureEdit.Properties.ShowMenu = false;
            pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit.Size = new System.Drawing.Size(357, 267);
            pictureEdit.StyleController = layoutControl1;
            pictureEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutTextInAccessibility = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, lblAccount, lblPartition, lblCode });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup1.Size = new System.Drawing.Size(381, 492);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = pictureEdit;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "lcipicture";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            layoutControlItem1.Size = new System.Drawing.Size(357, 374);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // lblAccount
            // 
            lblAccount.Control = txtAccount;
            lblAccount.Location = new System.Drawing.Point(0, 374);
            lblAccount.Name = "lblAccount";
            lblAccount.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            lblAccount.Size = new System.Drawing.Size(357, 27);
            lblAccount.Text = "Account";
            lblAccount.TextLocation = DevExpress.Utils.Locations.Left;
            lblAccount.TextSize = new System.Drawing.Size(41, 13);
            lblAccount.ToolTip = "Account";
            // 
            // lblPartition
            // 
            lblPartition.Control = txtPartition;
            lblPartition.Location = new System.Drawing.Point(0, 415);
            lblPartition.Name = "lblPartition";
            lblPartition.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            lblPartition.Size = new System.Drawing.Size(357, 27);
            lblPartition.Text = "Partition";
            lblPartition.TextLocation = DevExpress.Utils.Locations.Left;
            lblPartition.TextSize = new System.Drawing.Size(53, 13);
            // 
            // lblCode
            // 
            lblCode.Control = txtCode;
            lblCode.Location = new System.Drawing.Point(0, 347);
            lblCode.Name = "lblCode";
            lblCode.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            lblCode.Size = new System.Drawing.Size(357, 27);
            lblCode.Text = "Code/Event";
            lblCode.TextLocation = DevExpress.Utils.Locations.Left;
            lblCode.TextSize = new System.Drawing.Size(34, 13);
            // 
            // frmPictureViewer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            ClientSize = new System.Drawing.Size(381, 492);
            Controls.Add(layoutControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(387, 0);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(387, 0);
            Name = "frmPictureViewer";
            Text = "Picture Viewer";
            FormClosing += frmPictureViewer_FormClosing;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAccount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPartition.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblPartition).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCode).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}
