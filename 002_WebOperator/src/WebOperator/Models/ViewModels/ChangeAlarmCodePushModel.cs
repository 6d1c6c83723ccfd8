/*
 * Pairs one code string with a sequence of AlarmCodePushModel items. Both are plain properties
 * with no initial values, so both stay null until they are assigned.
 */
using System.Collections.Generic;

namespace WebOperator.Models.ViewModels {
    public class ChangeAlarmCodePushModel {

        #region Fields

        string _Code;
        /// <summary>
        /// Typed as IEnumerable, so any sequence can be assigned, including a lazy query that runs
        /// again on each enumeration.
        /// </summary>
        IEnumerable<AlarmCodePushModel> _AlarmCodePushModels;

        #endregion

        #region Properties
        public string Code {
            get {
                return _Code;
            }

            set {
                _Code = value;
            }
        }

        public IEnumerable<AlarmCodePushModel> AlarmCodePushModels {
            get {
                return _AlarmCodePushModels;
            }

            set {
                _AlarmCodePushModels = value;
            }
        }
        #endregion
    }
}
