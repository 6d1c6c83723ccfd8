// Stand-in for DevExpress WinForms (RadioGroup with its items and properties), written for this
// project: a control that shows one radio button per item, stacked from top to bottom.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem() { }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items) Items.Add(item);
            OnChanged();
        }

        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, RadioGroupItem item) { base.SetItem(index, item); OnChanged(); }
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
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroupItemCollection items = new RadioGroupItemCollection();

        public RepositoryItemRadioGroup()
        {
            items.Changed += (sender, e) => OnPropertiesChanged();
        }

        public RadioGroupItemCollection Items { get { return items; } }
    }
}

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        private readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;
        private bool updating;

        public event EventHandler SelectedIndexChanged;

        public RadioGroup()
        {
            properties.PropertiesChanged += (sender, e) => CreateButtons();
        }

        public RepositoryItemRadioGroup Properties { get { return properties; } }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                updating = true;
                try
                {
                    base.EditValue = value < 0 ? null : properties.Items[value].Value;
                    CheckButtons();
                }
                finally
                {
                    updating = false;
                }
                EventHandler handler = SelectedIndexChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                base.EditValue = value;
                if (updating) return;
                int index = -1;
                for (int i = 0; i < properties.Items.Count; i++)
                {
                    if (Equals(properties.Items[i].Value, value)) { index = i; break; }
                }
                SelectedIndex = index;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutButtons();
        }

        private void CreateButtons()
        {
            SuspendLayout();
            foreach (RadioButton button in buttons)
            {
                Controls.Remove(button);
                button.Dispose();
            }
            buttons.Clear();
            for (int i = 0; i < properties.Items.Count; i++)
            {
                RadioButton button = new RadioButton();
                button.Text = properties.Items[i].Description;
                button.Tag = i;
                button.CheckedChanged += ButtonCheckedChanged;
                buttons.Add(button);
                Controls.Add(button);
            }
            if (selectedIndex >= properties.Items.Count) SelectedIndex = -1;
            CheckButtons();
            LayoutButtons();
            ResumeLayout(false);
        }

        private void LayoutButtons()
        {
            if (buttons.Count == 0) return;
            int height = Math.Max(ClientSize.Height / buttons.Count, 1);
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].Bounds = new Rectangle(4, i * height, Math.Max(ClientSize.Width - 8, 1), height);
            }
        }

        private void CheckButtons()
        {
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].Checked = i == selectedIndex;
            }
        }

        private void ButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (button.Checked && !updating) SelectedIndex = (int)button.Tag;
        }
    }
}
