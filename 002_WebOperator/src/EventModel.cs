/*
 * Flattens a persisted xpoEvent into a view model through GetData. That method runs the base copy,
 * copies the scalar columns, looks up the priority record in the event's own session to pick a
 * colour, and derives the hasdata and hascomment flags. GetData does not fill the
 * original/matched, owner-name, type, operator, group and receiver fields.
 */
using System;
using System.Web;
using System.Drawing;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpo;

public partial class EventModel : _BaseModel<xpoEvent>
{
    public string description { get; set; }

    public string originalaccount { get; set; }
    public string originalpartition { get; set; }
    public string originalcode { get; set; }
    public string matchedaccount { get; set; }
    public string matchedpartition { get; set; }
    public string accountname { get; set; }
    public string partitionname { get; set; }
    public string accountfirstname { get; set; }
    public string accountlastname { get; set; }
    /// <summary>
    /// Null parts concatenate as empty strings, so firstname "Ann" with a null lastname gives "Ann
    /// ".
    /// </summary>
    public string ownername
    { get { return accountfirstname + " " + accountlastname; } }

    public DateTime receptiontime { get; set; }
    public DateTime availabletime { get; set; }
    public DateTime processedtime { get; set; }
    public byte type { get; set; }
    public long assignedoperator { get; set; }
    public long prioritynumber { get; set; }
    public byte status { get; set; }
    public Color color { get; set; }
    public string source { get; set; }
    public string zone { get; set; }
    public string groupname { get; set; }
    public long groupeventlookupid { get; set; }
    public string receiverline { get; set; }
    public XPCollection<xpoEventComment> EventComment { get; set; }
    public byte[] data { get; set; }
    public bool hasdata { get; set; }
    public bool hascomment { get; set; }

    public override void GetData(xpoEvent model)
    {
        // The base copy runs first, so any Id it sets is replaced by eventid.
        base.GetData(model);
        this.Id = model.eventid;
        this.accountname = model.accountname;
        this.partitionname = model.partitionname;
        this.receptiontime = model.receptiontime;
        // An unset nullable time becomes DateTime.MinValue rather than null.
        this.availabletime = model.availabletime.GetValueOrDefault();
        this.processedtime = model.processedtime.GetValueOrDefault();
        this.prioritynumber = model.prioritynumber;
        // The event's colour is the colour of its priority.
        var priority = model.Session.GetObjectByKey<xpoPriority>(model.prioritynumber);
        // A missing priority row yields Color.Empty; otherwise the stored int is read as packed
        // ARGB.
        this.color = priority == null ? Color.Empty : Color.FromArgb(priority.color);
        this.status = model.status;
        this.source = model.source;
        this.zone = model.zone;
        this.description = model.description;
        this.data = model.data;
        this.EventComment = model.xpoEventComments;
        // False for both a null and a zero-length array.
        this.hasdata = model.data != null && model.data.Length > 0;
        // Same rule for the comments: a null collection throws instead of giving false.
        this.hascomment = model.xpoEventComments.Count > 0;
    }
}
