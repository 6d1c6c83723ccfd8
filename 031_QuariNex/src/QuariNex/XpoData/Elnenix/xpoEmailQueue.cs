/*
 * Maps email_queue: one outgoing message with subject, body, recipient lists, a status byte, a
 * taken flag and the time of its last change, plus its aggregated attachments. Optimistic locking
 * is off, so two sessions that change the same entry both save without a conflict check, and the
 * later write wins.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;
using DevExpress.Xpo.DB;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("email_queue"), OptimisticLocking(false)]
    public class xpoEmailQueue : XPCustomObject {
        public xpoEmailQueue() { }
        public xpoEmailQueue(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        // Fields...
        Int64 _emailqueueid;
        string _subject;
        string _message;
        Byte _status;
        DateTime _lastchange;
        string _destinations;
        string _destinationsCC;
        string _destinationsBCC;
        bool _taken;

        [Key(true)]
        public Int64 emailqueueid {
            get {
                return _emailqueueid;
            }
            set {
                SetPropertyValue<Int64>("emailqueueid", ref _emailqueueid, value);
            }
        }
        [Size(SizeAttribute.Unlimited)]
        public string subject {
            get {
                return _subject;
            }
            set {
                SetPropertyValue<string>("subject", ref _subject, value);
            }
        }
        [Size(SizeAttribute.Unlimited)]
        public string message {
            get {
                return _message;
            }
            set {
                SetPropertyValue<string>("message", ref _message, value);
            }
        }
        /// <summary>
        /// The named index on status lets queries that filter by status avoid scanning the whole
        /// queue; XPO creates the index when it updates the schema.
        /// </summary>
        [Indexed(Name = "idx_emailqueue_status")]
        public Byte status {
            get {
                return _status;
            }
            set {
                SetPropertyValue<Byte>("status", ref _status, value);
            }
        }
        /// <summary>
        /// The column type is given directly, and XPO uses it as written when it creates the
        /// schema.
        /// </summary>
        [DbType("timestamp with time zone")]
        public DateTime lastchange {
            get {
                return _lastchange;
            }
            set {
                SetPropertyValue<DateTime>("lastchange", ref _lastchange, value);
            }
        }
        /// <summary>
        /// Recipient text is stored as written; the code here does no parsing or checking of the
        /// addresses.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string destinations {
            get {
                return _destinations;
            }
            set {
                SetPropertyValue<string>("destinations", ref _destinations, value);
            }
        }
        [Size(SizeAttribute.Unlimited), Persistent("destinationscc")]
        public string destinationsCC {
            get {
                return _destinationsCC;
            }
            set {
                SetPropertyValue<string>("destinationsCC", ref _destinationsCC, value);
            }
        }
        /// <summary>
        /// Unlike destinations and destinationsCC, this has no Size attribute, so its column gets
        /// XPO's default string length.
        /// </summary>
        [Persistent("destinationsbcc")]
        public string destinationsBCC {
            get {
                return _destinationsBCC;
            }
            set {
                SetPropertyValue<string>("destinationsBCC", ref _destinationsBCC, value);
            }
        }
        public bool taken {
            get {
                return _taken;
            }
            set {
                SetPropertyValue<bool>("taken", ref _taken, value);
            }
        }

        /// <summary>
        /// Aggregated, so deleting a queue entry also deletes its attachments, and saving the entry
        /// saves any new attachments added here.
        /// </summary>
        [Association("xpoEmailAttachmentReferencesxpoEmailQueue"), Aggregated]
        public XPCollection<xpoEmailAttachment> xpoEmailAttachments {
            get {
                return GetCollection<xpoEmailAttachment>("xpoEmailAttachments");
            }
        }
    }
}
