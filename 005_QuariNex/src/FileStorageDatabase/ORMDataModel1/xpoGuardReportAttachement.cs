/*
 * Stores a file record tied to a report through reportid. It inherits id, name, extension and
 * lazily loaded data from xpoIFile.
 */
using DevExpress.Xpo;

namespace FileStorageDatabase.ORMDataModel1 {
    [Persistent("guardreportattachements")]
    public class xpoGuardReportAttachement : xpoIFile
    {
            public xpoGuardReportAttachement() : base()
            {
            }

            public override void AfterConstruction()
            {
            }

            /// <summary>
            /// A plain number with no reference or association, so nothing here checks that it
            /// names an existing report.
            /// </summary>
            public long reportid
            {
                get;
                set;
            }
    }
}
