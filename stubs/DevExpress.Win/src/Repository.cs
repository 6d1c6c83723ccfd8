// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository), written for this project:
// the Properties object of an editor, with BeginInit/EndInit for designer code.
using System;
using System.ComponentModel;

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
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public char PasswordChar { get; set; }
        public int MaxLength { get; set; }
        public event CancelEventHandler Validating;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
    }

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
