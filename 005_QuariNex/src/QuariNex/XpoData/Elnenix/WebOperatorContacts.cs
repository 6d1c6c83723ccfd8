using System;
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// Whether a contact row (phone number, e-mail, user) of the web operator's contact list is in use.
    /// </summary>
    public enum Status
    {
        Inactive,
        Active
    }

    /// <summary>
    /// The columns of a partition phone number that the web operator's contact list writes and the
    /// table did not hold: its state, when it was added and changed, and by which operator.
    /// </summary>
    public partial class xpoPartitionPhoneNumber
    {
        public Status Status { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastModified { get; set; }
        public long ModifiedByUserID { get; set; }
    }

    /// <summary>
    /// The same columns for an account e-mail address.
    /// </summary>
    public partial class xpoAccountEmail
    {
        public xpoAccountEmail() { }
        public xpoAccountEmail(Session session) : base(session) { }

        public Status Status { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastModified { get; set; }
        public long ModifiedByUserID { get; set; }
    }

    /// <summary>
    /// A partition user as the web operator's contact list adds and edits it: its login name, role,
    /// state, the phone numbers it called last, and who changed it when.
    /// </summary>
    public partial class xpoUser
    {
        public xpoUser() { }
        public xpoUser(Session session) : base(session) { }

        public string UserName { get; set; }
        public long RoleID { get; set; }
        public Status Status { get; set; }
        public string RecentPhoneNumbers { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastModified { get; set; }
        public long ModifiedByUserID { get; set; }

        // The web operator's user repository lists these too.
        public byte usertype { get; set; }
        public byte category { get; set; }
        public string displayname { get; set; }
        public string description { get; set; }
        public int codelength { get; set; }
        public bool isenabled { get; set; }
    }

    /// <summary>
    /// A user's phone number as the contact list keeps it: its kind, state, and who changed it when.
    /// </summary>
    public partial class xpoUserPhoneNumber
    {
        public xpoUserPhoneNumber() { }
        public xpoUserPhoneNumber(Session session) : base(session) { }

        public byte type { get; set; }
        public Status Status { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastModified { get; set; }
        public long ModifiedByUserID { get; set; }
    }

    /// <summary>
    /// A zone created by the web operator's zone repository (through the session constructor).
    /// </summary>
    public partial class xpoPartitionZone
    {
        public xpoPartitionZone() { }
        public xpoPartitionZone(Session session) : base(session) { }
    }
}
