/*
 * Maps email_attachments: a file name and its bytes, owned by one xpoEmailQueue entry through
 * emailqueueid.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace QuariNex.XpoData.Elnenix {
    /// <summary>
    /// Optimistic locking is off, so XPO adds no lock column and does not check concurrent saves to
    /// the same row against each other.
    /// </summary>
    [Persistent("email_attachments"), OptimisticLocking(false)]
    public class xpoEmailAttachment : XPCustomObject {
        public xpoEmailAttachment() { }
        public xpoEmailAttachment(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        // Fields...
        Int64 _emailattachmentid;
        xpoEmailQueue _EmailQueued;
        Byte[] _data;
        string _filename;

        [Key(true)]
        public long emailattachmentid {

            get { return _emailattachmentid; }
            set { SetPropertyValue<long>("emailattachmentid", ref _emailattachmentid, value); }
        }

        /// <summary>
        /// The queue side of this association is aggregated, so the attachment is deleted when its
        /// queue entry is deleted.
        /// </summary>
        [Association("xpoEmailAttachmentReferencesxpoEmailQueue"), Persistent("emailqueueid")]
        public xpoEmailQueue EmailQueued {
            get {
                return _EmailQueued;
            }
            set {
                SetPropertyValue<xpoEmailQueue>("EmailQueued", ref _EmailQueued, value);
            }
        }
        /// <summary>
        /// Not delayed, so the whole file is read into memory whenever the row is loaded.
        /// </summary>
        public Byte[] data {
            get {
                return _data;
            }
            set {
                SetPropertyValue<Byte[]>("data", ref _data, value);
            }
        }
        public string filename {
            get {
                return _filename;
            }
            set {
                SetPropertyValue<string>("filename", ref _filename, value);
            }
        }
    }

}
