/*
 * Maps a zone row in table zones, with a name, a description, shared and active flags, and
 * references to a camera and two partitions. Camera and Partition belong to named two-way
 * associations, while Origin is a plain reference. A zone can therefore point to one partition for
 * membership and another as its origin, each in its own column.
 */
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("zones")]
    public class xpoZone : XPCustomObject
    {
            public xpoZone() : base()
            {
            }

            public override void AfterConstruction()
            {
            }

            [Key(true)]
            public long zoneid
            {
                get;
                set;
            }

            /// <summary>
            /// Size(-1) removes the default string length limit, so zone maps to an unlimited text
            /// column, unlike description.
            /// </summary>
            [Size(-1)]
            public string zone
            {
                get;
                set;
            }


            public string description
            {
                get;
                set;
            }

            /// <summary>
            /// The association name must match the one declared on the camera end of the relation,
            /// or XPO cannot pair the two ends.
            /// </summary>
            [Persistent("cameraid")]
            [Association(@"xpoZonesReferencesxpoCamera")]
            public xpoCamera Camera
            {
                get;
                set;
            }

            public bool shared
            {
                get;
                set;
            }

            public bool active
            {
                get;
                set;
            }

            [Persistent("partitionid")]
            [Association(@"xpoZonesReferencesxpoPartition")]
            public xpoPartition Partition
            {
                get;
                set;
            }


            /// <summary>
            /// It has the same type as Partition but no association, so it is stored in partition_
            /// and kept apart from the partitionid link.
            /// </summary>
            [Persistent("partition_")]
            public xpoPartition Origin
            {
                get;
                set;
            }




        }

}
