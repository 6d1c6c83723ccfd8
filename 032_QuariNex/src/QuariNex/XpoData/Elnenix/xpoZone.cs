/*
 * Maps table zones. Each row holds a zone string of unlimited length, a description, shared and
 * active flags, a camera reference, and two references to xpoPartition. Partition, in column
 * partitionid, takes part in an association. Origin, in column partition_, is a plain reference
 * with no collection on the partition side.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using System.Drawing;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("zones")]
    public class xpoZone : XPCustomObject {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }
        [Key(true)]
        public Int64 zoneid {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        [Size(-1)]
        public string zone {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string description {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Column cameraid holds the camera's key, and the association name pairs this reference
        /// with the matching end on xpoCamera.
        /// </summary>
        [Persistent("cameraid")]
        [Association("xpoZonesReferencesxpoCamera")]
        public xpoCamera Camera {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public bool shared {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public bool active {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Both Partition and Origin have type xpoPartition, so the association name marks
        /// Partition, not Origin, as the end paired on xpoPartition.
        /// </summary>
        [Persistent("partitionid")]
        [Association("xpoZonesReferencesxpoPartition")]
        public xpoPartition Partition {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Without an Association attribute, Origin is only a foreign key in column partition_. It
        /// can point to a different partition than Partition does, and no xpoPartition collection
        /// reaches it.
        /// </summary>
        [Persistent("partition_")]
        public xpoPartition Origin {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

	}
}
