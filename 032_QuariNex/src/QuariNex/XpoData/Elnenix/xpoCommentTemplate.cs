namespace QuariNex.XpoData.Elnenix
{
  using System.Runtime.CompilerServices;
  using DevExpress.Data;
  using DevExpress.Data.Filtering;
  using DevExpress.Xpo;
  using DevExpress.Xpo.Metadata;
  using DevExpress.Xpo.Metadata.Helpers;
  using DevExpress.Xpo.Helpers;

  [PersistentAttribute("comment_templates")]
  public class xpoCommentTemplate : XPObject
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    /// <summary>
    /// The string passed to GetPropertyValue and SetPropertyValue must equal the property name;
    /// SetPropertyValue also raises the change notice that marks the object modified.
    /// </summary>
    public int listorder
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return GetPropertyValue<int>("listorder");
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
          SetPropertyValue<int>("listorder", value);
      }
    }

    /// <summary>
    /// Unlimited size maps comment to a large text column instead of the default 100-character one.
    /// </summary>
    [SizeAttribute(SizeAttribute.Unlimited)]
    public string comment
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return GetPropertyValue<string>("comment");
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
          SetPropertyValue<string>("comment", value);
      }
    }

    public string code
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return GetPropertyValue<string>("code");
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
          SetPropertyValue<string>("code", value);
      }
    }
  }
}
