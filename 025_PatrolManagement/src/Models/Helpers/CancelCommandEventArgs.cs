/*
 * Command event data that adds a writable Cancel flag, false until set, to the inherited
 * parameter.
 */
namespace PatrolManagement.Models.Helpers
{
    public class CancelCommandEventArgs : CommandEventArgs
    {
        #region Fields
        private bool _cancel;
        #endregion

        #region Properties
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }
        #endregion
    }
}
