// Stand-in for DevExpress WinForms (ComboBoxEdit with its item list), written for this project:
// a Windows Forms combo box whose text is the editor's EditValue.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;

        public void AddRange(object[] items)
        {
            foreach (object item in items) Add(item);
        }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        private void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public RepositoryItemComboBox()
        {
            items.Changed += (sender, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get { return items; } }
        /// <summary>Held: the list is always chosen from, not typed in.</summary>
        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : BaseEdit
    {
        private readonly RepositoryItemComboBox properties = new RepositoryItemComboBox();
        private readonly ComboBox box = new ComboBox();

        public event EventHandler SelectedIndexChanged;

        public ComboBoxEdit()
        {
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            Size = new System.Drawing.Size(100, box.PreferredHeight);
            properties.PropertiesChanged += (sender, e) =>
            {
                box.Items.Clear();
                foreach (object item in properties.Items) box.Items.Add(item);
            };
            box.TextChanged += (sender, e) => EditValue = box.Text;
            box.SelectedIndexChanged += (sender, e) =>
            {
                EventHandler handler = SelectedIndexChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            };
        }

        public int SelectedIndex
        {
            get { return box.SelectedIndex; }
            set { box.SelectedIndex = value; }
        }

        public RepositoryItemComboBox Properties { get { return properties; } }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        protected override void OnEditValueChanged()
        {
            string text = Convert.ToString(EditValue);
            if (box.Text != text) box.Text = text;
            base.OnEditValueChanged();
        }
    }
}
