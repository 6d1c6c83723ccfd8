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
