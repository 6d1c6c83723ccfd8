// Stand-in for DevExpress WinForms (ProgressBarControl), written for this project: a Windows Forms
// progress bar whose Position is the editor's value.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum;
        private int maximum = 100;

        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public bool ShowTitle { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        private readonly RepositoryItemProgressBar properties = new RepositoryItemProgressBar();
        private readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl()
        {
            bar.Dock = DockStyle.Fill;
            Controls.Add(bar);
            Height = 18;
            properties.PropertiesChanged += (sender, e) => Show(Position);
        }

        public RepositoryItemProgressBar Properties { get { return properties; } }

        public int Position
        {
            get { return EditValue == null ? properties.Minimum : Convert.ToInt32(EditValue); }
            set { EditValue = Math.Max(properties.Minimum, Math.Min(properties.Maximum, value)); }
        }

        protected override void OnEditValueChanged()
        {
            Show(Position);
            base.OnEditValueChanged();
        }

        private void Show(int position)
        {
            bar.Minimum = properties.Minimum;
            bar.Maximum = Math.Max(properties.Minimum, properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, position));
        }
    }
}
