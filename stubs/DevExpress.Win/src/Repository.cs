// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository), written for this project:
// the Properties object of an editor, with BeginInit/EndInit for designer code.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int initCount;

        public event EventHandler PropertiesChanged;

        protected bool IsLoading { get { return initCount > 0; } }

        public string Name { get; set; }

        public virtual void BeginInit()
        {
            initCount++;
        }

        public virtual void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) OnPropertiesChanged();
        }

        protected internal void OnPropertiesChanged()
        {
            if (IsLoading) return;
            EventHandler handler = PropertiesChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    /// <summary>The Properties of a TextEdit: appearance and password character.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnPropertiesChanged(); }
        }

        public int MaxLength { get; set; }
        public event CancelEventHandler Validating;

        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public Utils.FormatInfo DisplayFormat { get; } = new Utils.FormatInfo();
        public Utils.FormatInfo EditFormat { get; } = new Utils.FormatInfo();
        public string NullText { get; set; }
        public Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
    }

    /// <summary>The Properties of a ButtonEdit (its buttons); in a grid column it raises ButtonClick.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (sender, e) => OnPropertiesChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public event ButtonPressedEventHandler ButtonClick;

        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressedEventHandler handler = ButtonClick;
            if (handler != null) handler(sender, e);
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnPropertiesChanged(); }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The rows of a look-up (DataSource) and the text shown for a value: with no display and value
    /// members (none is set by the built code) a row is its own value and its text is its own text.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public object DataSource { get; set; }

        public string GetDisplayText(object editValue)
        {
            return Convert.ToString(editValue);
        }
    }

    /// <summary>The on/off switch editor of a bar item; the item holds the value.</summary>
    public class RepositoryItemToggleSwitch : RepositoryItem
    {
    }
}
