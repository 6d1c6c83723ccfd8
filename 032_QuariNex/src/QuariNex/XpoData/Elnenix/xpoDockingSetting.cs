/*
 * Holds per-operator docking layouts in "docking_settings", keyed by the operator reference
 * itself, so each operator has at most one row. Two hash and XML pairs sit side by side. Both XML
 * columns are delayed, so loading a row leaves them unread until they are accessed.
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

  [PersistentAttribute("docking_settings")]
  public class xpoDockingSetting : XPCustomObject
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    /// <summary>
    /// A key on a reference property stores the operator's key in column operatornumber and makes
    /// it this table's primary key; the association name pairs it with a collection in xpoOperator.
    /// </summary>
    [AssociationAttribute("xpoDockingSettingsReferencesxpoOperator"), KeyAttribute, PersistentAttribute("operatornumber")]
    public xpoOperator Operator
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

    public string hash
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
    /// Delayed loading fetches this unlimited text in a separate query on first access, so loading
    /// many settings rows does not pull in every layout.
    /// </summary>
    [DelayedAttribute(true), SizeAttribute(SizeAttribute.Unlimited)]
    public string xmldata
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

    public string hash2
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

    [DelayedAttribute(true), SizeAttribute(SizeAttribute.Unlimited)]
    public string xmldata2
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
  }
}
