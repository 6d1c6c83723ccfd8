// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written for this project: each editor
// is a plain Windows Forms control that shows and holds its value and raises its events.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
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
}

namespace DevExpress.XtraEditors
{
    /// <summary>A panel with a border.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A look-up editor shown as a drop-down list of its Properties.DataSource rows; text typed or
    /// picked becomes the EditValue.
    /// </summary>
    public class LookUpEdit : BaseEdit
    {
        private readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();
        private readonly ComboBox box = new ComboBox();

        public LookUpEdit()
        {
            Height = box.Height;
            box.Dock = DockStyle.Fill;
            box.DropDown += (sender, e) =>
            {
                box.Items.Clear();
                if (properties.DataSource is System.Collections.IEnumerable rows)
                    foreach (object row in rows) box.Items.Add(properties.GetDisplayText(row));
            };
            box.TextChanged += (sender, e) => { if (box.Focused) EditValue = box.Text; };
            Controls.Add(box);
        }

        public RepositoryItemLookUpEdit Properties { get { return properties; } }

        protected override void OnEditValueChanged()
        {
            if (!box.Focused) box.Text = Convert.ToString(EditValue);
            base.OnEditValueChanged();
        }
    }

    /// <summary>A text box whose text is the editor's EditValue.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBox box = new TextBox();

        public TextEdit()
        {
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            Height = box.PreferredHeight;
            box.TextChanged += (sender, e) => { EditValue = box.Text; OnTextChanged(e); };
        }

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

    public class SpinEdit : TextEdit
    {
    }

    public class CheckEdit : CheckBox
    {
    }

    public class GroupControl : GroupBox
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
