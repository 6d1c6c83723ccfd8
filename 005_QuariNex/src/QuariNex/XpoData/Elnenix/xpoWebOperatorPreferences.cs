/*
 * Holds one operator's web interface preferences as three byte-sized settings in table
 * weboperatorprefs. The operator is a reference object written to the operatorid column.
 */
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("weboperatorprefs")]
    public class xpoWebOperatorPreferences : XPCustomObject
    {
            public xpoWebOperatorPreferences() : base()
            {
            }

            public override void AfterConstruction()
            {
            }

            [Key(true)]
            public long webopprefsid
            {
                get;
                set;
            }

            /// <summary>
            /// There is no Association attribute, so this is a one-way reference and no paired
            /// collection is declared for it.
            /// </summary>
            [Persistent("operatorid")]
            public xpoOperator Operator
            {
                get;
                set;
            }

            /// <summary>
            /// Each setting is a byte, so any value stored must lie between 0 and 255.
            /// </summary>
            public byte eventviewer
            {
                get;
                set;
            }
            public byte language
            {
                get;
                set;
            }
            public byte alarmsummary
            {
                get;
                set;
            }
    }
}
