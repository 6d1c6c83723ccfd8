/*
 * Maps rows of the "cities" table to XPO objects keyed by a database-generated long id, with text
 * columns for place details and timezone. As an XPCustomObject it declares its own key and keeps
 * XPO's optimistic locking and deferred deletion. Two association collections link a city to the
 * accounts that reference it and to its phone numbers. Only the phone numbers are aggregated, so
 * they belong to the city, while accounts just point at it.
 */
namespace QuariNex.XpoData.Elnenix
{
  using System.Runtime.CompilerServices;
  using DevExpress.Data;
  using DevExpress.Data.Filtering;
  using DevExpress.Xpo;
  using DevExpress.Xpo.Metadata;
  using DevExpress.Xpo.Metadata.Helpers;
  using DevExpress.Xpo.Helpers;

  [PersistentAttribute("cities")]
  public class xpoCity : XPCustomObject
  {
    /// <summary>
    /// XPO calls this only for newly created cities, not for loaded ones, so defaults for a new
    /// city belong after the base call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    /// <summary>
    /// The true argument lets the database generate the key, so a new city gets its cityid only
    /// when committed.
    /// </summary>
    [KeyAttribute(true)]
    public long cityid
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
    /// Strings without a SizeAttribute, such as this one and the four after it, get XPO's default
    /// column width of 100 characters.
    /// </summary>
    public string name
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

    public string province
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

    public string district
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

    public string country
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

    public string timezone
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
    /// Not mapped to any column, so its value is never saved and is lost on reload.
    /// </summary>
    [NonPersistentAttribute]
    public bool np_select
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return true;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// The association name must match the one on the city reference in xpoAccount; without
    /// Aggregated, deleting a city leaves its accounts in place.
    /// </summary>
    [AssociationAttribute("AccountReferencesCity")]
    public XPCollection<xpoAccount> Accounts
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Aggregated makes these phone numbers part of the city, so XPO deletes them along with it.
    /// </summary>
    [AssociationAttribute("CityPhoneNumberReferencesCity"), AggregatedAttribute]
    public XPCollection<xpoCityPhoneNumber> CityPhoneNumbers
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
    }
  }
}
