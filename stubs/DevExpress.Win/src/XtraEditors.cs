// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written for this project: each editor
// is a plain Windows Forms control that shows and holds its value and raises its events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A form with a look and feel (the skin name is kept, not drawn).</summary>
    public class XtraForm : Form
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }

    /// <summary>Message boxes: shown as Windows Forms message boxes.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public object StyleController { get; set; }
        /// <summary>Held, not drawn: the button shows its own BackColor and ForeColor.</summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The image a SimpleButton shows left of its text.</summary>
    public class SimpleButtonImageOptions
    {
        private readonly Button owner;

        internal SimpleButtonImageOptions(Button owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get { return owner.Image; }
            set
            {
                owner.Image = value;
                owner.ImageAlign = ContentAlignment.MiddleLeft;
                owner.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public object StyleController { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        /// <summary>Vertical auto size: the width stays, the height follows the wrapped text.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
                Height = TextRenderer.MeasureText(Text, Font, new System.Drawing.Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height;
        }
    }

    /// <summary>
    /// The base of the editors: holds EditValue and raises EditValueChanged when it changes.
    /// </summary>
    public class BaseEdit : Control
    {
        private object editValue;

        public event EventHandler EditValueChanged;

        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EventHandler handler = EditValueChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    /// <summary>A text box editor; EditValue is its text.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly RepositoryItemTextEdit properties;
        protected readonly TextBox textBox = new TextBox();

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties)
        {
            this.properties = properties;
            properties.PropertiesChanged += (sender, e) => OnPropertiesChanged();
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += (sender, e) => { base.EditValue = textBox.Text; OnTextChanged(e); };
            textBox.KeyDown += (sender, e) => OnKeyDown(e);
            Controls.Add(textBox);
            Size = new Size(100, 20);
        }

        public RepositoryItemTextEdit Properties { get { return properties; } }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value ?? ""; }
        }

        /// <summary>The value is shown as text; an image is held without changing the text.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (!(value is Image)) textBox.Text = Convert.ToString(value);
                base.EditValue = value;
            }
        }

        protected virtual void OnPropertiesChanged()
        {
            textBox.PasswordChar = properties.PasswordChar;
            textBox.ReadOnly = properties.ReadOnly;
        }
    }

    /// <summary>A text editor with buttons at its right; a button click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };

        public event ButtonPressedEventHandler ButtonClick;

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }

        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            Controls.Add(buttonPanel);
            OnPropertiesChanged();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            buttonPanel.Controls.Clear();
            // With no buttons of its own the editor shows one default button.
            var buttons = Properties.Buttons.Count > 0 ? (IList<EditorButton>)Properties.Buttons : new[] { new EditorButton() };
            foreach (EditorButton editorButton in buttons)
            {
                EditorButton pressed = editorButton;
                var button = new Button { Text = editorButton.Kind == ButtonPredefines.Ellipsis ? "..." : "v", Dock = DockStyle.Right, Width = 24 };
                button.Click += (sender, e) => PerformClick(pressed);
                buttonPanel.Controls.Add(button);
            }
            buttonPanel.Width = 24 * buttons.Count;
        }

        public void PerformClick(EditorButton button)
        {
            var args = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonClick(this, args);
            ButtonPressedEventHandler handler = ButtonClick;
            if (handler != null) handler(this, args);
        }
    }

    public class HyperLinkEdit : TextEdit
    {
        public HyperLinkEdit() : base(new RepositoryItemHyperLinkEdit()) { }
    }

    /// <summary>A check box editor; EditValue is Checked.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();
        private readonly CheckBox checkBox = new CheckBox { Dock = DockStyle.Fill };

        public CheckEdit()
        {
            properties.PropertiesChanged += (sender, e) => checkBox.Text = properties.Caption;
            checkBox.CheckedChanged += (sender, e) => base.EditValue = checkBox.Checked;
            Controls.Add(checkBox);
            Size = new Size(100, 20);
        }

        public RepositoryItemCheckEdit Properties { get { return properties; } }

        public event EventHandler CheckedChanged
        {
            add { checkBox.CheckedChanged += value; }
            remove { checkBox.CheckedChanged -= value; }
        }

        public bool Checked
        {
            get { return checkBox.Checked; }
            set { checkBox.Checked = value; }
        }

        /// <summary>A bool value checks or unchecks the box.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set { if (value is bool) checkBox.Checked = (bool)value; base.EditValue = value; }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Ellipsis }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
    }

    public class EditorButtonCollection : ObservableCollection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons) Add(button);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors
{
    /// <summary>A panel with a border.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A lookup editor: lists the rows of Properties.DataSource by DisplayMember; EditValue is the
    /// chosen row's ValueMember (its display text when no ValueMember is set); text typed that no
    /// row shows becomes the EditValue.
    /// </summary>
    public class LookUpEdit : BaseEdit
    {
        private readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
        private readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();
        private bool syncing;

        public LookUpEdit()
        {
            properties.PropertiesChanged += delegate { Fill(); };
            box.SelectedIndexChanged += delegate { if (!syncing) ItemIndex = box.SelectedIndex; };
            box.TextChanged += delegate { if (!syncing && box.Focused) Text = box.Text; };
            Controls.Add(box);
            Size = new Size(160, 22);
        }

        public RepositoryItemLookUpEdit Properties { get { return properties; } }

        private void Fill()
        {
            syncing = true;
            box.Items.Clear();
            for (int i = 0; i < properties.GetDataSourceRowCount(); i++) box.Items.Add(properties.GetDisplayText(i));
            syncing = false;
        }

        /// <summary>The index of the row that holds the EditValue, -1 when none does.</summary>
        public int ItemIndex
        {
            get
            {
                for (int i = 0; i < properties.GetDataSourceRowCount(); i++)
                    if (Equals(properties.GetValue(i), EditValue)) return i;
                return -1;
            }
            set
            {
                if (value >= 0 && value < properties.GetDataSourceRowCount()) EditValue = properties.GetValue(value);
                else EditValue = null;
            }
        }

        /// <summary>The chosen row's display text; setting it picks the row that shows it.</summary>
        public override string Text
        {
            get
            {
                int index = ItemIndex;
                if (index >= 0) return properties.GetDisplayText(index);
                return EditValue == null ? "" : Convert.ToString(EditValue);
            }
            set
            {
                for (int i = 0; i < properties.GetDataSourceRowCount(); i++)
                    if (properties.GetDisplayText(i) == value) { ItemIndex = i; return; }
                EditValue = value;
            }
        }

        public override Color BackColor
        {
            get { return box.BackColor; }
            set { box.BackColor = value; }
        }

        public void ShowPopup() { if (box.Items.Count == 0) Fill(); }

        public void ClosePopup() { }

        protected override void OnEditValueChanged()
        {
            syncing = true;
            if (box.Items.Count != properties.GetDataSourceRowCount()) Fill();
            int index = ItemIndex;
            if (index >= 0) box.SelectedIndex = index;
            else if (!box.Focused) box.Text = Convert.ToString(EditValue);
            syncing = false;
            base.OnEditValueChanged();
        }
    }

    /// <summary>A text edit that holds a number; Value is its text read as a decimal.</summary>
    public class SpinEdit : TextEdit
    {
        public SpinEdit() : base(new RepositoryItemSpinEdit()) { }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { decimal value; return decimal.TryParse(Text, out value) ? value : 0m; }
            set { Text = value.ToString(); }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { textBox.Multiline = true; Height = 60; }
    }

    /// <summary>A date editor: a DateTime EditValue is shown with the display format.</summary>
    public class DateEdit : TextEdit
    {
        private DateTime held;
        private string shown;

        public DateEdit() : this(new RepositoryItemDateEdit()) { }

        protected DateEdit(RepositoryItemDateEdit properties) : base(properties) { }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected virtual string DefaultFormat { get { return "d"; } }

        /// <summary>The DateTime set last while its text is shown unchanged; else the text.</summary>
        public override object EditValue
        {
            get
            {
                object value = base.EditValue;
                return value is string && (string)value == shown ? (object)held : value;
            }
            set
            {
                if (value is DateTime)
                {
                    held = (DateTime)value;
                    string format = Properties.DisplayFormat.FormatString;
                    shown = held.ToString(string.IsNullOrEmpty(format) ? DefaultFormat : format);
                    base.EditValue = shown;
                }
                else base.EditValue = value;
            }
        }

        public DateTime DateTime
        {
            get
            {
                object value = EditValue;
                DateTime parsed;
                if (value is DateTime) return (DateTime)value;
                return DateTime.TryParse(Convert.ToString(value), out parsed) ? parsed : DateTime.MinValue;
            }
            set { EditValue = value; }
        }
    }

    /// <summary>A time editor: a date editor whose default display is the time of day.</summary>
    public class TimeEdit : DateEdit
    {
        public TimeEdit() : base(new RepositoryItemTimeEdit()) { }

        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        protected override string DefaultFormat { get { return "T"; } }
    }

    public class XtraUserControl : UserControl
    {
    }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>A split container: SplitterPosition is the splitter distance, FixedPanel the panel
    /// that keeps its size.</summary>
    public class SplitContainerControl : SplitContainer
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { if (value > 0) SplitterDistance = value; }
        }

        /// <summary>True: the panels stand side by side; false: one above the other.</summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return (SplitFixedPanel)(int)base.FixedPanel; }
            set { base.FixedPanel = (System.Windows.Forms.FixedPanel)(int)value; }
        }

        /// <summary>Which panels are shown: both, or only the one named (the other is collapsed).</summary>
        public SplitPanelVisibility PanelVisibility
        {
            get { return Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set
            {
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }
    }

    /// <summary>A range selector over a client control: holds the client, draws nothing.</summary>
    public class RangeControl : Control
    {
        public object Client { get; set; }
    }

    public class ListBoxControl : ListBox
    {
        public ListBoxControl() { SelectionMode = SelectionMode.MultiExtended; }
    }

    public class CheckedListBoxControl : CheckedListBox
    {
    }

    public class ColorEdit : BaseEdit
    {
    }

    /// <summary>A scrolling panel.</summary>
    public class XtraScrollableControl : Panel
    {
        public new bool VScroll { get { return AutoScroll; } set { AutoScroll = value; } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }

        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A picture box editor; EditValue is the image shown.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public PictureEdit()
        {
            Controls.Add(box);
            box.DoubleClick += (sender, e) => OnDoubleClick(e);
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        public Image Image
        {
            get { return box.Image; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { box.Image = value as Image; base.EditValue = value; }
        }
    }

    /// <summary>A look-up whose drop-down is a grid view (shown as the look-up's combo box).</summary>
    public class GridLookUpEdit : LookUpEdit
    {
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
    }

    public class PopupGalleryEdit : BaseEdit
    {
    }

}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public enum PictureStoreMode { Default, Image, ByteArray }

    public enum CheckStyles { Standard, Radio }

    /// <summary>An image slider: holds its images, shows the current one.</summary>
    public class ImageSlider : PictureBox
    {
        public System.Collections.Generic.List<Image> Images { get; } = new System.Collections.Generic.List<Image>();
    }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }
}
