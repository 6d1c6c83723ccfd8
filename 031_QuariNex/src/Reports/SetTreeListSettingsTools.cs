/*
 * A TreeListOperation built around a ReportSettings given at construction. The tree list passes
 * each node it visits to Execute, so one instance runs over the whole tree with the same settings
 * for every node.
 */
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace Reports {
    /// <summary>
    /// A task for changing the treelist's expand and check states
    /// </summary>
    class SetTreeListSettingsTools : TreeListOperation {
        private ReportSettings _rSetting;

        /// <summary>
        /// Constructor method given report settings
        /// </summary>
        public SetTreeListSettingsTools(ReportSettings reportSetting) {
            _rSetting = reportSetting;
        }

        public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node) {
        }
    }
}
