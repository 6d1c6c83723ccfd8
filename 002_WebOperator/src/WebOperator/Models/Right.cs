/*
 * Holds one right entry for a session: a session ID string, a numeric right ID and an active flag.
 * The constructor sets all three together, and afterwards the properties read and write them
 * directly with no checks.
 */
using System.Web;

namespace WebOperator.Models {
    public class Right {

        #region Fields

        string _SessionID;
        long _RightId;
        bool _Active;

        #endregion

        /// <summary>
        /// A constructor with parameters replaces the implicit parameterless one, so every instance
        /// must be given all three values when it is created.
        /// </summary>
        public Right(string sessionid, long rightid, bool active) {
            _SessionID = sessionid;
            _RightId = rightid;
            _Active = active;
        }


        #region Properties
        public string SessionID {
            get {
                return _SessionID;
            }

            set {
                _SessionID = value;
            }
        }
        public long RightId {
            get {
                return _RightId;
            }

            set {
                _RightId = value;
            }
        }
        public bool Active {
            get {
                return _Active;
            }

            set {
                _Active = value;
            }
        }
        #endregion
    }
}
