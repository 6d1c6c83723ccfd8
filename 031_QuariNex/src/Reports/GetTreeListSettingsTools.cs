/*
 * A TreeListOperation, so the tree list drives it by calling Execute once for each node it visits.
 * The ReportSettings given to the constructor is kept in a field that every Execute call uses, so
 * it must be supplied before the traversal starts.
 */
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Reports {
    /// <summary>
    /// A task for capturing the treelist's current settings
    /// </summary>
    class GetTreeListSettingsTools : TreeListOperation {
        private ReportSettings _rSetting;

        /// <summary>
        /// Constructor method given the report settings
        /// </summary>
        public GetTreeListSettingsTools(ReportSettings reportSetting) {
            _rSetting = reportSetting;
        }

        public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node) {
        }
    }
}
