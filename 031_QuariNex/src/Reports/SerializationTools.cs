/*
 * Pairs a save of ReportSettings, keyed by user ID, user name, report type and report id, with a
 * load keyed by a user report id. A nested SerializationBinder subclass can decide which Type each
 * serialized assembly and type name maps to while deserializing.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Reports {
    /// <summary>
    /// Class containing methods related to serializing/deserializing....
    /// </summary>
    class SerializationTools {

        private class BindChanger : System.Runtime.Serialization.SerializationBinder {
            public override Type BindToType(string assemblyName, string typeName) {
                return null;
            }
        }

        public void SaveReportSettingsToDatabase(ReportSettings reportSettings, string UserID, string Username, int reporttype, long reportid) {

        }

        public ReportSettings RetrieveReportSettingsFromDatabase(long userReportID) {
            return null;
        }
    }
}
