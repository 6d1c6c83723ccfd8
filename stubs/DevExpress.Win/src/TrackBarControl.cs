// Stand-in for DevExpress WinForms (TrackBarControl), written for this project: a Windows Forms
// track bar whose Value is the editor's value; its mouse events are raised by the control.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int maximum = 10;

        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
    }
}

namespace DevExpress.XtraEditors
{
    public class TrackBarControl : BaseEdit, ISupportInitialize
    {
        private readonly RepositoryItemTrackBar properties = new RepositoryItemTrackBar();
        private readonly TrackBar bar = new TrackBar();

        public TrackBarControl()
        {
            bar.Dock = DockStyle.Fill;
            bar.ValueChanged += (sender, e) => EditValue = bar.Value;
            bar.MouseDown += (sender, e) => OnMouseDown(e);
            bar.MouseMove += (sender, e) => OnMouseMove(e);
            bar.MouseUp += (sender, e) => OnMouseUp(e);
            Controls.Add(bar);
            properties.PropertiesChanged += (sender, e) => Show(Value);
        }

        public RepositoryItemTrackBar Properties { get { return properties; } }

        public int Value
        {
            get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            Show(Value);
            base.OnEditValueChanged();
        }

        private void Show(int value)
        {
            if (InvokeRequired) { BeginInvoke((Action)(() => Show(value))); return; }
            bar.Maximum = properties.Maximum;
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
