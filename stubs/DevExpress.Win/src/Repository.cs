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
        public BorderStyles BorderStyle { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }
        private bool readOnly;
        public event CancelEventHandler Validating;

        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public Utils.FormatInfo DisplayFormat { get; } = new Utils.FormatInfo();
        public Utils.FormatInfo EditFormat { get; } = new Utils.FormatInfo();
        public string NullText { get; set; }
        public Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
    }

    public enum TimeEditStyle { SpinButtons, TouchUI }

    public class RepositoryItemTimeEdit : RepositoryItemDateEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }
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
        public event ButtonPressedEventHandler ButtonPressed;

        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressedEventHandler pressed = ButtonPressed;
            if (pressed != null) pressed(sender, e);
            ButtonPressedEventHandler handler = ButtonClick;
            if (handler != null) handler(sender, e);
        }

        /// <summary>Presses a button of a cell editor of this kind.</summary>
        public void PerformClick(EditorButton button)
        {
            RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; }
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
    /// The rows of a look-up (DataSource) and the text shown for a row: its DisplayMember, or with
    /// no display member its own text; a row's value is its ValueMember, or its text.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        private object dataSource;
        private string displayMember;
        private string valueMember;

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnPropertiesChanged(); } }

        private System.Collections.IList Rows
        {
            get
            {
                System.ComponentModel.IListSource source = dataSource as System.ComponentModel.IListSource;
                return source != null ? source.GetList() : dataSource as System.Collections.IList;
            }
        }

        public int GetDataSourceRowCount() { System.Collections.IList rows = Rows; return rows == null ? 0 : rows.Count; }

        private static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? row : pd.GetValue(row);
        }

        public string GetDisplayText(object editValue)
        {
            return Convert.ToString(Member(editValue, displayMember));
        }

        public string GetDisplayText(int index) { return GetDisplayText(Rows[index]); }

        public object GetValue(int index)
        {
            return string.IsNullOrEmpty(valueMember) ? GetDisplayText(index) : Member(Rows[index], valueMember);
        }
    }

    /// <summary>The on/off switch editor of a bar item; the item holds the value.</summary>
    public class RepositoryItemToggleSwitch : RepositoryItem
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowFocused { get; set; }
        public bool ShowMenu { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public System.Drawing.ContentAlignment PictureAlignment { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemImageComboBox : RepositoryItem
    {
    }
}
