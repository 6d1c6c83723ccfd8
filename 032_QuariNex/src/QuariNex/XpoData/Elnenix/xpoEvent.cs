/*
 * Maps rows of the "events" table to XPO lite objects keyed by a database-generated long id.
 * Besides timestamps for several stages, it stores account, partition, city and alarm-code details
 * as columns of its own rather than as references. Many searchable columns carry a named index
 * paired with eventid. The raw payload is a delayed byte array, a lookup reference is stored as a
 * foreign key, and comments hang off an association collection.
 */
namespace QuariNex.XpoData.Elnenix
{
  using System;
  using System.Runtime.CompilerServices;
  using DevExpress.Data;
  using DevExpress.Data.Filtering;
  using DevExpress.Xpo;
  using DevExpress.Xpo.Metadata;
  using DevExpress.Xpo.Metadata.Helpers;
  using DevExpress.Xpo.Helpers;

  /// <summary>
  /// With optimistic locking off, XPO adds no lock column and checks no concurrent change on save,
  /// so when two sessions update one event, the later commit wins. XPLiteObject also lacks a
  /// deferred-deletion column, so deleting an event removes the row outright.
  /// </summary>
  [PersistentAttribute("events")]
  [OptimisticLocking(false)]
  public class xpoEvent : XPLiteObject
  {
    /// <summary>
    /// Runs only for new events, not loaded ones; initial values for a fresh event belong after the
    /// base call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    /// <summary>
    /// Generated by the database, so eventid is known only after the event is saved.
    /// </summary>
    [KeyAttribute(true)]
    public long eventid
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// An IndexedAttribute that names "eventid" builds a two-column index on this column and then
    /// eventid, under the given name, so equal times are ordered by id within the index. The DbType
    /// replaces XPO's default DateTime mapping with a time-zone-aware timestamp.
    /// </summary>
    [IndexedAttribute("eventid", Name = "idx_events_alarmtime"), DbTypeAttribute("timestamp with time zone")]
    public DateTime? alarmtime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Unlike the other stage times this is a plain DateTime, so the object always holds a value
    /// here, never null.
    /// </summary>
    [IndexedAttribute("eventid", Name = "idx_events_receptiontime"), DbTypeAttribute("timestamp with time zone")]
    public DateTime receptiontime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return default(DateTime);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [DbTypeAttribute("timestamp with time zone"), IndexedAttribute("eventid", Name = "idx_events_availabletime")]
    public DateTime? availabletime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [IndexedAttribute("eventid", Name = "idx_events_processedtime"), DbTypeAttribute("timestamp with time zone")]
    public DateTime? processedtime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// With no SizeAttribute this column, like the other unmarked strings below, is limited to
    /// XPO's default 100 characters.
    /// </summary>
    public string receiverline
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Unlimited size maps to a large text type with no length limit.
    /// </summary>
    [SizeAttribute(SizeAttribute.Unlimited)]
    public string source
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [IndexedAttribute("eventid", Name = "idx_events_originalaccount")]
    public string originalaccount
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [IndexedAttribute("eventid", Name = "idx_events_originalpartition")]
    public string originalpartition
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// This column combines unlimited size with the paired eventid index.
    /// </summary>
    [IndexedAttribute("eventid", Name = "idx_events_originalcode"), SizeAttribute(SizeAttribute.Unlimited)]
    public string originalcode
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [IndexedAttribute("eventid", Name = "idx_events_matchedaccount")]
    public string matchedaccount
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [IndexedAttribute("eventid", Name = "idx_events_matchedpartition")]
    public string matchedpartition
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public string accountfirstname
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public string accountlastname
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [SizeAttribute(SizeAttribute.Unlimited)]
    public string description
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Stored as an unsigned byte, so type, like status and the other byte fields, holds only 0 to
    /// 255.
    /// </summary>
    public byte type
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Indexed together with eventid, like the time and account columns.
    /// </summary>
    [IndexedAttribute("eventid", Name = "idx_events_prioritynumber")]
    public long prioritynumber
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public byte status
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Nullable and not indexed, unlike the stage timestamps above.
    /// </summary>
    [DbTypeAttribute("timestamp with time zone")]
    public DateTime? followuptime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// A plain long rather than a reference to xpoOperator, so XPO enforces no link and loads no
    /// operator object for it.
    /// </summary>
    public long assignedoperator
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Nullable plain number, not an XPO reference, so no alarm-code object is loaded through it.
    /// </summary>
    public long? alarmcodeid
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public bool falsealarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return false;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [IndexedAttribute("eventid", Name = "idx_events_accountname")]
    public string accountname
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public string partitionname
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Size 300 widens address beyond the 100-character default, and it is also indexed with
    /// eventid.
    /// </summary>
    [IndexedAttribute("eventid", Name = "idx_events_address"), SizeAttribute(300)]
    public string address
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public string gps
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [IndexedAttribute("eventid", Name = "idx_events_cityname")]
    public string cityname
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public string cityprovince
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public string citycountry
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [IndexedAttribute("eventid", Name = "idx_events_citydistrict")]
    public string citydistrict
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public byte alarmcodetype
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public byte alarmcodeautotype
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [SizeAttribute(SizeAttribute.Unlimited)]
    public string panelname
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [SizeAttribute(SizeAttribute.Unlimited)]
    public string installername
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    [SizeAttribute(SizeAttribute.Unlimited)]
    public string partitionphonenumber
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// The column is created 15 characters wide.
    /// </summary>
    [SizeAttribute(15)]
    public string postalcode
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public bool taken
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return false;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public bool cameracontent
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return false;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Delayed, so the byte payload stays unloaded with the row; the first read of data runs a
    /// separate query, which keeps lists of events light.
    /// </summary>
    [DelayedAttribute(true)]
    public byte[] data
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public byte datatype
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return 0;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Ten characters wide and indexed together with eventid.
    /// </summary>
    [SizeAttribute(10), IndexedAttribute("eventid", Name = "idx_events_zone")]
    public string zone
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// No extra column is named here, so this is a single-column index on hascomment alone.
    /// </summary>
    [IndexedAttribute(Name = "idx_events_hascomment")]
    public bool hascomment
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return false;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    public bool haslocation
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return false;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Stores the referenced xpoGroupEventLookup's key in column groupeventlookupid; with no
    /// association attribute, that class gets no collection of events back.
    /// </summary>
    [PersistentAttribute("groupeventlookupid")]
    public xpoGroupEventLookup GroupEventLookup
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// The name must match the reference in xpoEventComment. Without Aggregated, deleting an event
    /// does not make XPO delete its comments.
    /// </summary>
    [AssociationAttribute("xpoEventCommentReferencesxpoEvent")]
    public XPCollection<xpoEventComment> xpoEventComments
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
    }
  }
}
