/*
 * Event data carrying one untyped command parameter, readable and writable by sender and handlers
 * alike.
 */
using System;

namespace PatrolManagement.Models.Helpers
{
    public class CommandEventArgs : EventArgs
    {
        #region Fields
        object _parameter;
        #endregion

        #region Properties
        public object Parameter
        {
            get { return _parameter; }
            set { _parameter = value; }
        }

        #endregion
    }
}
